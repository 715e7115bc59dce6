/*
 * Checks the logging screen and the rules behind it: entering contacts, points and score,
 * duplicates, country and grid lookup, editing, deleting, log maintenance and settings that must
 * survive a restart. Form tests start a program with its own home folder through Start, type into
 * the entry boxes, and send Enter or Tab the way the keyboard does. Log then waits until the
 * background worker and the database flag are both idle before the test checks anything. Modal
 * prompts are answered by caption through Answer, and Done clears that handler before closing so
 * it cannot answer windows in a later test. The last group of tests calls the grid, bearing,
 * country-file, duplicate and multiplier code directly, without a form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    public class LoggingTests
    {
        /// <summary>Starts the program with a fresh HOME whose settings give the station the grid FN42.</summary>
        private static Form1 Start(bool newHome = true)
        {
            // newHome false restarts the program on the home folder of the run before, which is
            // how the restart checks see the saved log and settings.
            return newHome ? ProgramHost.StartForm1With("userCall", "K1TST", "userGrid", "FN42") : ProgramHost.StartForm1(false);
        }

        private static T Ctl<T>(Form1 f, string name) => ProgramHost.Get<T>(f, name);

        private static string Text(Form1 f, string name) => ProgramHost.Run(() => Ctl<Control>(f, name).Text);

        /// <summary>Types a call and a grid, presses Enter in the grid box and waits until the contact is saved.</summary>
        private static void Log(Form1 f, string call, string grid)
        {
            ProgramHost.Run(() => { Ctl<TextBox>(f, "txtEntryCall").Text = call; Ctl<TextBox>(f, "txtEntryGrid").Text = grid; });
            ProgramHost.Call(f, "txtEntryGrid_KeyPress", Ctl<TextBox>(f, "txtEntryGrid"), new KeyPressEventArgs('\r'));
            // Control returns only once the save has finished and the form is no longer using the
            // database; otherwise the next assertion could read the list before the contact is in
            // it.
            ProgramHost.Pump(() => !Ctl<BackgroundWorker>(f, "backgroundWorker1").IsBusy && !f.accessingDatabase);
        }

        /// <summary>Types the call, presses Tab in the call box as the keyboard does, and gives the box that then has the cursor.</summary>
        private static string TabFrom(Form1 f, string call)
        {
            ProgramHost.Run(() => { Ctl<TextBox>(f, "txtEntryCall").Focus(); Ctl<TextBox>(f, "txtEntryCall").Text = call; });
            return Tab(f);
        }

        private static string Tab(Form1 f) => ProgramHost.Run(() =>
        {
            // A Tab key-down message is passed through the active control's PreProcessMessage,
            // which handles Tab the way the keyboard does. This focus move is what the tests
            // check; setting the focus in code would skip it.
            Message tab = Message.Create(f.ActiveControl.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
            f.ActiveControl.PreProcessMessage(ref tab);
            Application.DoEvents();
            return f.ActiveControl.Name;
        });

        private static string[] Rows(Form1 f, int column) => ProgramHost.Run(() => Ctl<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray());

        /// <summary>Answers the next modal windows whose caption holds the text, in turn.</summary>
        private static void Answer(params (string caption, Action<Form> act)[] answers)
        {
            ProgramHost.Answer = f =>
            {
                // The first entry whose caption is part of the window title is used. When none
                // matches, the default tuple's act is null and the window is left for other
                // handlers.
                var a = answers.FirstOrDefault(x => f.Text.Contains(x.caption));
                if (a.act == null) return false;
                a.act(f);
                return true;
            };
        }

        private static Action<Form> Result(DialogResult r) => f => { f.DialogResult = r; f.Close(); };

        /// <summary>
        /// Type puts the text in the first text box of the prompt and confirms it with OK.
        /// </summary>
        private static Action<Form> Type(string text) => f => { f.Controls.OfType<TextBox>().First().Text = text; f.DialogResult = DialogResult.OK; f.Close(); };

        private static void Done(Form1 f)
        {
            // The static handler is cleared so a later test cannot answer its windows with this
            // test's actions.
            ProgramHost.Answer = null;
            ProgramHost.Close(f);
        }

        [Fact]
        public void ContactsAreLoggedWithPointsAndScoreAndSurviveARestart()
        {
            Form1 f = Start();
            try
            {
                Log(f, "W1AW", "FN31");
                Log(f, "DL1ABC", "JO62");
                Log(f, "VE3XYZ", "FN03");
                Assert.Equal(new[] { "W1AW", "DL1ABC", "VE3XYZ" }, Rows(f, 4));
                // 1 + km / 500: FN42-FN31 about 190 km, FN42-JO62 about 6100 km, FN42-FN03 about 690 km.
                Assert.Equal(new[] { "1", "13", "2" }, Rows(f, 42));
                // The labels show the contact count 3 and the score 16, the displayed points 1, 13
                // and 2 being 13.2, 2.38 and so on before they are shown whole.
                Assert.Equal(new[] { "3", "16", "3" }, new[] { Text(f, "lblQSO1"), Text(f, "lblQSO2"), Text(f, "lblQSO3") });
                // The next serial number is shown with three digits: 004 after three contacts.
                Assert.Equal("004", Text(f, "lblSerialNext"));
                Assert.Equal(3, MainWorker.CheckQSOCount(MainWorker.userPathFile));
                // The worked-grid list is in alphabetical order, not in the order the contacts
                // were logged.
                Assert.Equal(new[] { "FN03", "FN31", "JO62" }, ProgramHost.Run(() => Ctl<ListBox>(f, "lstGridW6").Items.Cast<string>().ToArray()));

                // A three-character grid and a call containing '#' are both refused; neither is
                // saved, so the log still holds 3 rows.
                Log(f, "K1ABC", "FN4");
                Assert.StartsWith("Please enter the Grid received", Text(f, "lblDialogue"));
                Log(f, "K1A#C", "FN42");
                Assert.Contains("characters that a call sign can't have", Text(f, "lblDialogue"));
                Assert.Equal(3, Rows(f, 4).Length);

                // Reset Points works each contact's points out again from the grids, as logging does; one with no grid gets 1.
                ProgramHost.Run(() => Ctl<TextBox>(f, "txtEntryCall").Clear());
                // A contact with no grid and 0 points is written straight to the file. Reset
                // Points must give it 1 and give the other contacts the same points as logging
                // did.
                AccessDatabaseManager.InsertRecord(MainWorker.userPathFile, Qso(0, "N0GRD", "", 0));
                ProgramHost.Click(f, "fileTimer_Tick");
                Answer(("Are You Sure?", Result(DialogResult.Yes)));
                ProgramHost.Click(f, "resetPointsForCurrentContestToolStripMenuItem_Click");
                Assert.Equal(new[] { "1", "13", "2", "1" }, Rows(f, 42));

                // With the log file moved away the save fails and says so; once it is back, the next contact is logged.
                string file = MainWorker.userPathFile;
                // The connection is closed before the move so that the file is not held open; the
                // next save then finds no log file.
                ProgramHost.Run(() => { AccessDatabaseManager.CloseMDBConnection(); File.Move(file, file + ".away"); });
                Log(f, "N1NEW", "FN32");
                // The save error is expected among the messages that ProgramHost.Cancelled
                // collects.
                Assert.Contains(ProgramHost.Cancelled, m => m.Contains("Error saving N1NEW to the log file."));
                ProgramHost.Run(() => { AccessDatabaseManager.CloseMDBConnection(); File.Delete(file); File.Move(file + ".away", file); });
                Log(f, "K2NEW", "FN32");
                // Five contacts: the three first ones, N0GRD and K2NEW. N1NEW, whose save failed,
                // is not in the file.
                Assert.Equal(5, MainWorker.CheckQSOCount(file));
            }
            finally
            {
                Done(f);
            }
            Form1 again = Start(newHome: false);
            try
            {
                Assert.Equal(new[] { "W1AW", "DL1ABC", "VE3XYZ", "N0GRD", "K2NEW" }, Rows(again, 4));
                // After the restart the score is 18: the earlier 16 plus 1 for N0GRD after the
                // reset and 1 for K2NEW.
                Assert.Equal("18", Text(again, "lblQSO2"));
            }
            finally
            {
                Done(again);
            }
        }

        /// <summary>
        /// fldTimeOnStr is "10:0" plus the key, so key 0 gives "10:00". Only one-digit keys give a
        /// valid time.
        /// </summary>
        private static VariablesQSORecord Qso(int key, string call, string grid, double points, string mode = "CW") => new VariablesQSORecord
            { fldPrimaryKey = key, fldCall = call, fldGridR = grid, fldGridS = "FN42", fldBand = "160", fldMode = mode, fldModeContest = mode, fldPoints = points, fldDateStr = "2026/12/18", fldTimeOnStr = "10:0" + key };

        [Fact]
        public void AWorkedCallIsRefusedUntilDuplicatesAreAllowed()
        {
            Form1 f = Start();
            try
            {
                Log(f, "W1AW", "FN31");
                ProgramHost.Run(() => Ctl<TextBox>(f, "txtEntryCall").Text = "W1");
                // Typing only "W1" already shows W1AW among the possible duplicates.
                Assert.Contains("W1AW ", Text(f, "lblPossibleDuplicates"));
                Log(f, "W1AW", "FN31");
                Assert.Contains("W1AW is a duplicate", Text(f, "lblDialogue"));
                // A refused duplicate empties the call box and adds no row.
                Assert.Equal("", Text(f, "txtEntryCall"));
                Assert.Single(Rows(f, 4));
                // Tab from the worked call: the warning stays red and the cursor stays in the call box.
                Assert.Equal("txtEntryCall", TabFrom(f, "W1AW"));
                Assert.Equal(System.Drawing.Color.Red, ProgramHost.Run(() => Ctl<Label>(f, "lblDialogue").BackColor));

                ProgramHost.Click(f, "allowDuplicatesToolStripMenuItem_Click");
                Log(f, "W1AW", "FN31");
                Assert.Equal(new[] { "W1AW", "W1AW" }, Rows(f, 4));
                // The duplicate is logged but scores nothing.
                Assert.Equal(new[] { "2", "1" }, new[] { Text(f, "lblQSO1"), Text(f, "lblQSO2") });
            }
            finally
            {
                Done(f);
            }
        }

        [Fact]
        public void TypingACallShowsItsCountryAndTheGridItsBearingAndPoints()
        {
            Form1 f = Start();
            try
            {
                ProgramHost.Run(() => Ctl<TextBox>(f, "txtEntryCall").Text = "DL1ABC");
                // DL1ABC fills country, continent, CQ zone, ITU zone and prefix from the country
                // file.
                Assert.Equal(new[] { "Fed. Rep. of Germany", "EU", "14", "28", "DL1" },
                    new[] { "txtEntryCountryWorked", "txtEntryContinent", "txtEntryCQZone", "txtEntryITUz", "txtEntryPrefix" }.Select(n => Text(f, n)));
                ProgramHost.Run(() => Ctl<TextBox>(f, "txtEntryGrid").Text = "JO62");
                // From FN42, JO62 is about 6100 km away: 1 + 6100/500 = 13.2, shown as 13.
                Assert.Equal("Points: 13", Text(f, "lblFormPoints"));
                Assert.Equal("Bearing: 48", Text(f, "lblFormBearing"));
                ProgramHost.Click(f, "lblFormBearing_Click");
                // Clicking the bearing changes it to the reverse direction: 48 + 180 = 228.
                Assert.Equal("Bearing: 228", Text(f, "lblFormBearing"));
            }
            finally
            {
                Done(f);
            }
        }

        [Fact]
        public void PreviousContactsAndFindListOnlyTheMatchingCalls()
        {
            Form1 f = Start();
            try
            {
                Log(f, "W1AW", "FN31");
                Log(f, "K1ABC", "FN42");
                Log(f, "N2XY", "FN20");
                ProgramHost.Click(f, "listPreviousContactsToolStripMenuItem_Click");
                // The grid box is focused and the handler is called directly, so the listing is
                // filtered by the call as it is when the call box is left.
                ProgramHost.Run(() => { Ctl<TextBox>(f, "txtEntryGrid").Focus(); Ctl<TextBox>(f, "txtEntryCall").Text = "K1ABC"; f.txtEntryCall_Leave(null, EventArgs.Empty); });
                Assert.Equal(new[] { "K1ABC" }, Rows(f, 4));
                // Find with "1A" lists each call that contains it, W1AW and K1ABC, and leaves out
                // N2XY.
                Answer(("Call Sign Search", Type("1A")));
                ProgramHost.Click(f, "btnFind_Click");
                Assert.Equal(new[] { "W1AW", "K1ABC" }, Rows(f, 4));
            }
            finally
            {
                Done(f);
            }
        }

        [Fact]
        public void AContactIsEditedAndAnotherDeleted()
        {
            Form1 f = Start();
            try
            {
                Log(f, "W1AW", "FN31");
                Log(f, "K1ABC", "FN42");
                Answer(("Edit Contact", e =>
                {
                    e.Controls.Find("txtfldGridR", true)[0].Text = "EM10";
                    e.Controls.Find("txtfldPoints", true)[0].Text = "5";
                    // The Save button is selected before it is clicked, so the edited boxes lose
                    // focus as they do when a user clicks.
                    e.Controls.Find("btnSave", true)[0].Select();
                    ((Button)e.Controls.Find("btnSave", true)[0]).PerformClick();
                }));
                ProgramHost.Run(() => Ctl<ListView>(f, "listView1").Items[0].Selected = true);
                ProgramHost.Click(f, "btnEdit_Click");
                // Column 22 of the list is the grid received: W1AW's grid now reads EM10.
                Assert.Equal(new[] { "EM10", "FN42" }, Rows(f, 22));
                // The score is the 5 points just typed for W1AW plus K1ABC's 1.
                Assert.Equal("6", Text(f, "lblQSO2"));
                Assert.Equal("EM10", AccessDatabaseManager.Query(MainWorker.userPathFile, "select * from tblContacts where fldCall='W1AW'")[0].fldGridR);

                // The delete is confirmed and resequencing is refused, so the remaining row keeps
                // its number.
                Answer(("Confirm Delete", Result(DialogResult.Yes)), ("Resequence", Result(DialogResult.No)));
                ProgramHost.Run(() => Ctl<ListView>(f, "listView1").Items[0].Selected = true);
                ProgramHost.Click(f, "btnDelete_Click");
                Assert.Equal(new[] { "K1ABC" }, Rows(f, 4));
                Assert.Equal(1, MainWorker.CheckQSOCount(MainWorker.userPathFile));
            }
            finally
            {
                Done(f);
            }
        }

        [Fact]
        public void MaintenanceSortsRenumbersRemovesDuplicatesAndCopiesTheList()
        {
            Form1 f = Start();
            try
            {
                ProgramHost.Click(f, "allowDuplicatesToolStripMenuItem_Click");
                Log(f, "W1AW", "FN31");
                Log(f, "W1AW", "FN31");
                // Post-contest mode lets the date and time be typed, so K1ABC can be given a time
                // earlier than the two W1AW contacts logged before it.
                ProgramHost.Click(f, "postContestModeToolStripMenuItem_Click");
                ProgramHost.Run(() => { Ctl<TextBox>(f, "txtEntryDate").Text = "2025/12/27"; Ctl<TextBox>(f, "txtEntryTimeOn").Text = "15:02"; });
                Log(f, "K1ABC", "FN42");
                // The third row, column 17, shows the typed date and time.
                Assert.Equal("2025/12/27 15:02", Rows(f, 17)[2]);

                Answer(("Sort Log on Date", Result(DialogResult.OK)));
                ProgramHost.Click(f, "sortLogOnDateToolStripMenuItem_Click");
                // Sorting by date puts K1ABC first and numbers the rows 1 to 3 again.
                Assert.Equal(new[] { "K1ABC", "W1AW", "W1AW" }, Rows(f, 4));
                Assert.Equal(new[] { "1", "2", "3" }, Rows(f, 0));

                Answer(("Confirm delete", Result(DialogResult.Yes)));
                ProgramHost.Click(f, "mnuRemoveDuplicates_Click");
                // Of the two W1AW contacts only one is kept, in the list and in the file.
                Assert.Equal(new[] { "K1ABC", "W1AW" }, Rows(f, 4));
                Assert.Equal(2, MainWorker.CheckQSOCount(MainWorker.userPathFile));

                ProgramHost.Run(() => Ctl<ListView>(f, "listView1").Items[0].Selected = true);
                bool whole = false; // the Reset Counter prompt shows its whole warning
                Answer(("Confirm Delete", Result(DialogResult.Yes)), ("Resequence", Result(DialogResult.Yes)), ("Reset Counter", d =>
                {
                    Label l = d.Controls.OfType<Label>().First();
                    // The prompt's whole warning has to be readable: the label text is measured
                    // with word wrapping at the label's width, and its height must fit within the
                    // label.
                    whole = l.Text.Contains("WILL BE DELETED") && TextRenderer.MeasureText(l.Text, l.Font, new System.Drawing.Size(l.Width, 0), TextFormatFlags.WordBreak).Height <= l.Height;
                    Result(DialogResult.Cancel)(d);
                }));
                ProgramHost.Click(f, "btnDelete_Click");
                // Cancel on the Reset Counter prompt leaves the numbers as they are.
                Assert.Equal(new[] { "2" }, Rows(f, 0));
                Assert.True(whole, "prompt cut");
                Answer(("Reset Counter", Type("3")));
                ProgramHost.Click(f, "resetCounterToolStripMenuItem_Click");
                // After the value 3 is typed into the Reset Counter prompt, the remaining row
                // shows number 1.
                Assert.Equal(new[] { "1" }, Rows(f, 0));

                Answer(("Copy Successful", Result(DialogResult.OK)));
                ProgramHost.Click(f, "copyListedItemsToClipboardToolStripMenuItem_Click");
                Assert.Contains("W1AW", ProgramHost.Run(() => Clipboard.GetText()));
            }
            finally
            {
                Done(f);
            }
        }

        [Fact]
        public void OpTimeGridPanelsAndRefreshFromAnotherProgram()
        {
            Form1 f = Start();
            try
            {
                Log(f, "W1AW", "FN31");
                // Logging a contact starts the operating-time tracking, so the button offers to
                // stop it.
                Assert.Equal("Stop tracking op time", Text(f, "btnOpTime"));
                Answer(("Operating Time", Type("01:30:00")));
                ProgramHost.Click(f, "lblOperatingTime_Click");
                // Only "01:30:0" is required because the clock may have ticked a few seconds by
                // the time the label is read.
                Assert.StartsWith("01:30:0", Text(f, "lblOperatingTime"));

                // The grid panel centres on the station's grid; north moves it one square.
                Label worked = ProgramHost.Run(() => MainWorker.lblSecCtl.Take(MainWorker.SectionCounter).First(l => l.Text == "FN31"));
                Assert.Equal(OtherMultiplierLists.WorkedGridColor, ProgramHost.Run(() => worked.ForeColor));
                Assert.Contains("QSOs: 1  (W1AW)", MainWorker.SectionContactTotals("FN31"));
                string first = ProgramHost.Run(() => MainWorker.lblSecCtl[0].Text);
                ProgramHost.Click(f, "btnNorth_Click");
                // After one step north the panel's first label shows a different grid.
                Assert.NotEqual(first, ProgramHost.Run(() => MainWorker.lblSecCtl[0].Text));

                // Another program adds a contact to the file; the refresh timer loads it.
                AccessDatabaseManager.InsertRecord(MainWorker.userPathFile, Qso(0, "K2OTH", "FN20", 1));
                ProgramHost.Click(f, "fileTimer_Tick");
                Assert.Equal(new[] { "W1AW", "K2OTH" }, Rows(f, 4));
                // The row K2OTH added by the other program is loaded, and the score counts its 1
                // point.
                Assert.Equal("2", Text(f, "lblQSO2"));
            }
            finally
            {
                Done(f);
            }
        }

        [Fact]
        public void RstSettingsAreKeptAcrossARestart()
        {
            Form1 f = Start();
            try
            {
                Answer(("CW RST Default", Type("579")));
                ProgramHost.Click(f, "cWToolStripMenuItem_Click");
                // RST not recorded: Tab from the call skips Rec.
                Assert.Equal("txtEntryGrid", TabFrom(f, "W1AW"));
                Assert.Equal("", Text(f, "txtEntryRSTR"));
                // Recorded, and leapt over: the defaults are filled in, Tab from the call goes to Grid and Tab from Grid passes Snt.
                ProgramHost.Click(f, "recordRSTToolStripMenuItem_Click");
                ProgramHost.Click(f, "leapOverRSTFieldToolStripMenuItem_Click");
                Assert.Equal("txtEntryGrid", TabFrom(f, "W1AW"));
                // With RST recorded and leapt over, Tab from the grid goes past the sent RST box
                // back to the call, and both RST boxes hold the 579 default.
                Assert.Equal("txtEntryCall", Tab(f));
                Assert.Equal(new[] { "579", "579" }, new[] { Text(f, "txtEntryRSTR"), Text(f, "txtEntryRSTS") });
            }
            finally
            {
                Done(f);
            }
            Form1 again = Start(newHome: false);
            try
            {
                // The restart on the same home reads back both the CW default and the Record RST
                // menu choice.
                Assert.Equal("579", Variables.RSTDefaultCW);
                Assert.True(ProgramHost.Run(() => Ctl<ToolStripMenuItem>(again, "recordRSTToolStripMenuItem").Checked));
            }
            finally
            {
                Done(again);
            }
        }

        [Fact]
        public void GridMathsUseCentresAndWestPositiveLongitudes()
        {
            // Grids are turned into the centres of their squares. FN42 spans latitude 42 to 43, so
            // its centre is 42.5.
            Assert.Equal(42.5, GridFunctions.ConvertGridToLatitude("FN42"), 6);
            // Longitudes count west as positive: FN42 spans 72W to 70W, giving 71.0; JO62 spans
            // 12E to 14E, giving -13.0. Lower-case grids are accepted.
            Assert.Equal(71.0, GridFunctions.ConvertGridToLongitude("fn42"), 6);
            Assert.Equal(-13.0, GridFunctions.ConvertGridToLongitude("JO62"), 6);
            // FN42aa is in the bottom 2.5-minute row of FN42, so the centre of its latitude is 42
            // + 1.25/60.
            Assert.Equal(42.0 + 1.25 / 60, GridFunctions.ConvertSixDigitGridToLatCenter("FN42aa"), 6);
            Assert.Equal("FN42", GridFunctions.DetermineGridsquareFromLongAndLat(71.0, 42.5));
            Assert.Equal("JO62", GridFunctions.DetermineGridsquareFromLongAndLat(-13.4, 52.5));
            // Longitude 180 and latitude -90 fall at the corner where the grids start, AA00.
            Assert.Equal("AA00", GridFunctions.DetermineGridsquareFromLongAndLat(180, -90));
            // The grid panel steps 2° of longitude and 1° of latitude: one square each.
            Assert.Equal("FN32", GridFunctions.DetermineGridsquareFromLongAndLat(71.0 + 2, 42.5));
        }

        [Fact]
        public void BearingIsFromTheOwnStationAndDistanceIsInMiles()
        {
            // Boston (FN42) to Berlin (JO62): the callers pass the other station first.
            double lat = GridFunctions.ConvertGridToLatitude("JO62"), lon = GridFunctions.ConvertGridToLongitude("JO62");
            // The other station is passed first and the own station second; this order gives the
            // bearing from Boston to Berlin, 40–50 degrees.
            double bearing = MainWorker.CalculateBearing(lat, lon, 42.5, 71.0);
            Assert.InRange(bearing, 40, 50);
            Assert.InRange(MainWorker.CalculateBearing(42.5, 71.0, lat, lon), 290, 305);
            // The distance is in miles; multiplying by 1.609344 gives kilometres, 6000–6200 here.
            double km = MainWorker.CalculateDistance(lat, lon, 42.5, 71.0) * 1.609344;
            Assert.InRange(km, 6000, 6200);
            Assert.Equal(0, MainWorker.CalculateDistance(42.5, 71.0, 42.5, 71.0), 6);
        }

        [Fact]
        public void CountryFileFindsTheLongestPrefix()
        {
            // The country file shipped with the tests is loaded, so the expected entities depend
            // on its contents.
            CountryList.LoadCountryText(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shared", "cty.dat")));
            Assert.True(CountryList.countryCounterUnique > 50);
            string[] expected = { "W1AW=United States/NA/5/8", "KH6ABC=Hawaii/OC/31/61", "VE3XYZ=Canada/NA/5/9", "UA3AB=European Russia/EU/16/29",
                "UA9XX=Asiatic Russia/AS/17/30", "DL/W1AW=Fed. Rep. of Germany/EU/14/28", "W1AW/P=United States/NA/5/8", "G4ABC=England/EU/14/27" };
            foreach (string e in expected)
            {
                string call = e.Split('=')[0];
                int pointer = 0, len = 0;
                byte found = 0;
                CountryList.CountryLookup(call, CountryList.countryPrefix, CountryList.countryCounter, ref pointer, ref len, ref found);
                Assert.Equal(1, found);
                Assert.Equal(e.Split('=')[1], string.Join("/", CountryList.countryName[pointer], CountryList.countryContinent[pointer], CountryList.countryCQZone[pointer], CountryList.countryITUZone[pointer]));
            }
            int p = 0, l = 0;
            byte f = 1;
            CountryList.CountryLookup("1AB", CountryList.countryPrefix, CountryList.countryCounter, ref p, ref l, ref f);
            Assert.Equal(0, f);
        }

        [Fact]
        public void CountryFileOverridesAndPrefixRules()
        {
            // The entry W6(3)[6] overrides CQ zone 3 and ITU zone 6 for that prefix. The entry
            // =K1XYZ{EU}<10/20> matches only that exact call and sets its continent to EU and its
            // position to 10/20.
            CountryList.LoadCountryText("Alpha:  5:  8:  NA:  40.00:  70.00:  5.0:  K:\r\n    K,W6(3)[6],=K1XYZ{EU}<10/20>;\r\nBeta:  14:  27:  EU:  50.00:  -10.00:  -1.0:  DL:\r\n    DL;\r\n");
            int p = 0, l = 0;
            byte f = 0;
            CountryList.CountryLookup("W6ABC", CountryList.countryPrefix, CountryList.countryCounter, ref p, ref l, ref f);
            Assert.Equal("3/6/W6", CountryList.countryCQZone[p] + "/" + CountryList.countryITUZone[p] + "/" + CountryList.countryPrefix[p]);
            CountryList.CountryLookup("K1XYZ", CountryList.countryPrefix, CountryList.countryCounter, ref p, ref l, ref f);
            Assert.Equal("EU 10 20", CountryList.countryContinent[p] + " " + CountryList.countryLatitude[p] + " " + CountryList.countryLongitude[p]);
            // countryNameUnique holds each entity name once, in file order.
            Assert.Equal(new[] { "Alpha", "Beta" }, CountryList.countryNameUnique);
            Assert.Equal("W1", CountryList.DeterminePrefix("w1aw"));
            // A call starting with a digit keeps the letters and digit up to the next digit:
            // 3DA0RU gives 3DA0.
            Assert.Equal("3DA0", CountryList.DeterminePrefix("3DA0RU"));
            // A one-digit suffix replaces the call area (W1AW/6 gives W6), and a longer suffix is
            // used as the prefix (W1AW/KH6 gives KH6).
            Assert.Equal("W6", CountryList.DeterminePrefix("W1AW/6"));
            Assert.Equal("KH6", CountryList.DeterminePrefix("W1AW/KH6"));
            // A call without a digit gets a 0 added after its first two letters: RAEM gives RA0.
            Assert.Equal("RA0", CountryList.DeterminePrefix("RAEM"));
        }

        [Fact]
        public void DuplicatesAreTheSameCallAndScoreNothing()
        {
            QSOList.QSOlist = new List<VariablesQSORecord> { Qso(1, "W1AW", "FN31", 3), Qso(2, "K1ABC", "FN42", 1), Qso(3, "w1aw", "FN31", 3, "PH") };
            // Calls match whatever their case and with the trailing space ignored, while "W1A"
            // alone is no duplicate.
            Assert.Contains("W1AW is a duplicate", DupeCheck.DupeCheckFromList("w1aw "));
            Assert.Equal("", DupeCheck.DupeCheckFromList("W1A"));
            Assert.Equal("W1AW ", DupeCheck.PossibleDupesFromList("W1", false));
            // The expected result lists K1ABC before W1AW, unlike the list order, and W1AW only
            // once, although it appears twice.
            Assert.Equal("K1ABC W1AW ", DupeCheck.PossibleDupesFromList("1A", true));

            MainWorker.ScoreTotalsRefreshFromRam();
            // Points 3, 1 and 3 total 4 once the second W1AW's 3 points are deducted, whatever its
            // mode.
            Assert.Equal(4, MainWorker.TotalContactPoints);
            Assert.Equal(3, MainWorker.DeductedPoints);
            Assert.Equal(2, MainWorker.CWContactCount);
            Assert.Equal(1, MainWorker.PHContactCount);

            // Adding the contacts one by one gives the same totals as the recount.
            MainWorker.TotalContactPoints = MainWorker.DeductedPoints = MainWorker.CWContactCount = MainWorker.PHContactCount = 0;
            QSOList.QSOlist.ForEach(MainWorker.UpdateScoreTotals);
            Assert.Equal(4, MainWorker.TotalContactPoints);
            Assert.Equal(3, MainWorker.DeductedPoints);
            // Reducing PH twice from a count of 1 leaves 0, so the count goes no lower than zero.
            MainWorker.ReduceScoreTotalsForPartialUpdateFromFile("PH");
            MainWorker.ReduceScoreTotalsForPartialUpdateFromFile("PH");
            Assert.Equal(0, MainWorker.PHContactCount);
        }

        [Fact]
        public void GridMultipliersCountEachGridOncePerBand()
        {
            OtherMultiplierLists.ClearMultiplierLists();
            // The third argument is counted on its own: RoverGridsActivated ends up holding the
            // two different values passed, FN31 and FN32.
            OtherMultiplierLists.AddToList("6", "FN42", "FN31");
            // fn42ab is in the same square as FN42, so on band 6 it counts as a contact but not as
            // a new multiplier.
            OtherMultiplierLists.AddToList("6", "fn42ab", "FN31");
            OtherMultiplierLists.AddToList("6", "EM10", "FN31");
            OtherMultiplierLists.AddToList("2", "EM10", "FN32");
            // A contact with no grid counts as a contact but not as a multiplier.
            OtherMultiplierLists.AddToList("6", "", "FN31");
            Assert.Equal(4, OtherMultiplierLists.TotalContacts6);
            Assert.Equal(2, OtherMultiplierLists.TotalMultipliersThisBand("6"));
            // EM10 on band 2 is counted apart from EM10 on band 6: FN42 and EM10 on 6 plus EM10 on
            // 2 give 3.
            Assert.Equal(3, OtherMultiplierLists.TotalMultipliers());
            Assert.Equal(new[] { "FN31", "FN32" }, OtherMultiplierLists.RoverGridsActivated);
            OtherMultiplierLists.ClearMultiplierLists();
            // Clearing resets both the multiplier and contact counts, so a later test starts from
            // zero.
            Assert.Equal(0, OtherMultiplierLists.TotalMultipliers() + OtherMultiplierLists.TotalContacts6);
        }
    }
}

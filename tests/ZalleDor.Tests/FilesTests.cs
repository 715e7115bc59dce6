/*
 * Drives the program's file features: ADIF export and import, Cabrillo output, log backups, Save
 * As, Open and new log files, the file-locations window and the country file download. Tests that
 * call the static classes directly set up a log with NewLog, which closes any open database
 * connection first and makes the new file the current log. Tests that click menus on a running
 * Form1 answer file dialogs with AnswerFileDialog and add contacts with LogContacts. The static
 * settings these tests change, such as the backup folder, backup flag and country file URL, are
 * put back at the end so they do not carry into later tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZalleDor.Tests.ProgramHost;

namespace ZalleDor.Tests
{
    /// <summary>File menu: new/open/save as, ADIF, Cabrillo, backups, file locations, country file and list.</summary>
    public class FilesTests
    {
        private static string TempDir()
        {
            // A new GUID for each call gives every test its own empty folder, so files from one
            // test never meet another's.
            string dir = Path.Combine(Path.GetTempPath(), "zalledor-files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A log file of its own with the given contacts, made the current log.</summary>
        private static string NewLog(string dir, string name, params VariablesQSORecord[] contacts)
        {
            string path = Path.Combine(dir, name);
            // The connection is closed before a new file is created; otherwise reads and writes
            // may still go to the previous log.
            AccessDatabaseManager.CloseMDBConnection();
            AccessDatabaseManager.CreateContactsTable(path);
            foreach (VariablesQSORecord q in contacts)
            {
                AccessDatabaseManager.InsertRecord(path, q);
            }
            // The ADIF export and the form read the current log from this static path, so the file
            // just made is the one they use.
            MainWorker.userPathFile = path;
            return path;
        }

        private static VariablesQSORecord Contact(string call, string grid, double points, string mode = "CW")
        {
            return new VariablesQSORecord
            {
                fldCall = call, fldGridR = grid, fldGridS = "FN31PR", fldPoints = points, fldBand = "160", fldMode = mode,
                fldModeContest = mode == "CW" ? "CW" : "PH", fldDateStr = "2025/12/27", fldTimeOnStr = "15:02:33",
                fldFrequency = "1.8255", fldContestID = "STEW-PERRY"
            };
        }

        /// <summary>Answers Mono's open/save file dialog with a file name, as typing it and clicking the button does.</summary>
        private static bool AnswerFileDialog(Form f, string path)
        {
            // Only Mono's dialog window is answered; returning false lets the caller try other
            // handlers on any other modal window.
            if (f.GetType().Name != "DialogForm")
            {
                return false;
            }
            // Reflection reaches the FileDialog that owns the window through its non-public
            // "owner" field, then its file-name box. It then invokes the handler of the Open/Save
            // button, so the dialog ends as if the user had typed the path and clicked.
            FileDialog d = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
            name.Text = path;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
            return true;
        }

        /// <summary>Puts contacts in the current log file, as another client does, and lets the refresh timer load them.</summary>
        private static void LogContacts(Form1 form, params VariablesQSORecord[] contacts)
        {
            // The call box is cleared inside the same Run before the timer tick, as the logging
            // tests also do before forcing a refresh from the file.
            Run(() =>
            {
                foreach (VariablesQSORecord q in contacts)
                    AccessDatabaseManager.InsertRecord(MainWorker.userPathFile, q);
                Get<TextBox>(form, "txtEntryCall").Text = "";
            });
            // Calling the refresh timer's handler directly loads the inserted rows now, instead of
            // waiting for the timer.
            Call(form, "fileTimer_Tick", null, EventArgs.Empty);
        }

        private static List<VariablesQSORecord> ReadLog(string path)
        {
            // Ordering by fldPrimaryKey keeps the insert order, so two logs can be compared row by
            // row.
            return AccessDatabaseManager.Query(path, "select * from tblContacts order by fldPrimaryKey");
        }

        [Fact]
        public void AdifExportImportsBackEveryField()
        {
            string dir = TempDir();
            VariablesQSORecord full = Contact("K1ABC", "FN42", 2.734);
            // Every string field the helper left null is filled with "V " plus the field name
            // minus its first three characters. A field the ADIF round trip drops or garbles then
            // fails the comparison below, and the failure message names it.
            foreach (FieldInfo f in typeof(VariablesQSORecord).GetFields().Where(f => f.FieldType == typeof(string) && f.GetValue(full) == null))
            {
                f.SetValue(full, "V " + f.Name.Substring(3));
            }
            // Band "70" must come out as the ADIF band name "70cm", which is 4 characters long, as
            // the assertion on the file text checks.
            full.fldBand = "70";
            full.fldTimeOffStr = "15:10";
            VariablesQSORecord sideband = Contact("W9XYZ", "EN52", 4, "USB");
            sideband.fldTimeOnStr = "03:05";
            sideband.fldModeContest = "PH";
            VariablesQSORecord phone = Contact("VE3AB", "FN03", 3, "PH");
            string source = NewLog(dir, "source.mdb", full, sideband, phone);
            string adif = Path.Combine(dir, "log.adi");
            // The export reads MainWorker.userPathFile, which still points at source.mdb here.
            // NewLog for target.mdb only runs after the export.
            ADIF.ExportADIFFile(adif, null, true, false);

            string target = NewLog(dir, "target.mdb");
            ADIF.ImportADIFFile(adif, null, null);

            List<VariablesQSORecord> before = ReadLog(source), after = ReadLog(target);
            Assert.Equal(3, after.Count);
            for (int i = 0; i < before.Count; i++)
            {
                foreach (FieldInfo f in typeof(VariablesQSORecord).GetFields().Where(f => f.Name != "fldPrimaryKey"))
                {
                    // Each field except the primary key must match between the source and target
                    // rows, so values such as the points 2.734 and the time-off must survive the
                    // export and import unchanged.
                    Assert.True(Equals(f.GetValue(before[i]), f.GetValue(after[i])), f.Name + ": " + f.GetValue(before[i]) + " became " + f.GetValue(after[i]));
                }
            }
            string text = File.ReadAllText(adif);
            Assert.Contains("<EOH>", text);
            Assert.Contains("<BAND:4>70cm", text);
            Assert.Contains("<SUBMODE:3>USB", text);
            // The stored date 2025/12/27 is written as the 8-character ADIF date 20251227.
            Assert.Contains("<QSO_DATE:8>20251227", text);
        }

        [Fact]
        public void AdifFromAnotherProgramIsRead()
        {
            // Shows that other programs' ADIF is accepted: a free-text header, lower-case tags,
            // type suffixes such as ":s" and ":d" and mixed case values. The second record has no
            // call, yet it still counts as a record.
            string text = "Made by another logger <ADIF_VER:5>3.1.4\r\n<eoh>\r\n" +
                          "<call:5:s>g3xyz <qso_date:8:d>20251228 <time_on:4>0130 <band:4>160M <mode:3>SSB <submode:3>LSB <gridsquare:6>io91wm <eor>\r\n" +
                          "<COMMENT:7>no call <EOR>\r\n";
            List<Dictionary<string, string>> records = ADIF.ReadRecords(text);
            Assert.Equal(2, records.Count);
            VariablesQSORecord q = ADIF.ToQSORecord(records[0]);
            // The lower-case call g3xyz is stored as G3XYZ.
            Assert.Equal("G3XYZ", q.fldCall);
            Assert.Equal("2025/12/28", q.fldDateStr);
            Assert.Equal("01:30", q.fldTimeOnStr);
            // The ADIF band "160M" becomes the program's band "160", and time_on 0130 becomes
            // "01:30".
            Assert.Equal("160", q.fldBand);
            // Mode SSB with submode LSB keeps the submode as the mode and groups it under PH for
            // contest scoring.
            Assert.Equal("LSB", q.fldMode);
            Assert.Equal("PH", q.fldModeContest);
            Assert.Equal("IO91WM", q.fldGridR);
        }

        [Fact]
        public void CabrilloHasHeaderAndOneQsoLinePerContact()
        {
            // Lower-case call and grid settings must come out upper case in the header.
            Variables.userCall = "w1aw";
            Variables.userGrid = "FN31pr";
            MainWorker.CabrilloCategoryPower = "QRP";
            // The second line of this two-line soapbox must appear as a SOAPBOX line of its own.
            MainWorker.CabrilloSoapbox = "Fun\r\nThanks";
            VariablesQSORecord noFrequency = Contact("K1ABC", "fn42ab", 1.4);
            // One contact has no frequency, a one-digit hour "3:05" and a six-character grid, to
            // exercise the QSO-line fallbacks.
            noFrequency.fldFrequency = "";
            noFrequency.fldTimeOnStr = "3:05";
            List<string> lines = frmCabrillo.CabrilloLines(new List<VariablesQSORecord> { Contact("DL1XX", "JO62", 13.2), noFrequency });

            Assert.Equal("START-OF-LOG: 3.0", lines.First());
            Assert.Equal("END-OF-LOG:", lines.Last());
            Assert.Contains("CALLSIGN: W1AW", lines);
            Assert.Contains("CONTEST: STEW-PERRY", lines);
            Assert.Contains("CATEGORY-POWER: QRP", lines);
            Assert.Contains("GRID-LOCATOR: FN31PR", lines);
            // The expected claimed score is 14 for the two contacts worth 13.2 and 1.4 points.
            Assert.Contains("CLAIMED-SCORE: 14", lines);
            Assert.Contains("SOAPBOX: Thanks", lines);
            // Frequency 1.8255 MHz appears as 1826 kHz, and the contact with no frequency shows
            // 1800. The time 3:05 becomes 0305, and grids are cut to four upper-case characters:
            // FN31PR to FN31, fn42ab to FN42.
            Assert.Equal(new[]
            {
                "QSO:  1826 CW 2025-12-27 1502 W1AW          FN31 DL1XX         JO62",
                "QSO:  1800 CW 2025-12-27 0305 W1AW          FN31 K1ABC         FN42"
            }, lines.Where(l => l.StartsWith("QSO:")));
        }

        [Fact]
        public void BackupsAreCopiesTheProgramOpensAndNoneOnCloseUnlessAsked()
        {
            string dir = TempDir();
            MainWorker.userPathSettings = dir;
            NewLog(dir, "LogData.mdb", Contact("K1ABC", "FN42", 2));
            Backup.BackupFolder = Path.Combine(dir, "saved");

            // With backups turned off, closing must not even create the backup folder.
            Backup.BackupOnCloseEnabled = false;
            Backup.BackupOnClose();
            Assert.False(Directory.Exists(Backup.BackupFolder));

            Backup.BackupOnCloseEnabled = true;
            Backup.needToBackup = true;
            Backup.BackupOnClose();
            // The flag is turned off again at once so that later tests, whose forms also close,
            // make no backups.
            Backup.BackupOnCloseEnabled = false;
            string copy = Directory.GetFiles(Backup.BackupFolder).Single();
            // Backslashes are replaced before taking the file name, because Path.GetFileName on
            // Mono splits only on '/'.
            Assert.Equal(Path.GetFileName(copy), Path.GetFileName(Backup.LastBackupFile.Replace('\\', '/')));
            Assert.StartsWith("LogData_", Path.GetFileName(copy));
            Assert.EndsWith(".mdb", copy);
            Assert.False(Backup.needToBackup);
            // The connection is closed before the copy is opened as a log, so the query reads the
            // copy and not the connection left from LogData.mdb.
            AccessDatabaseManager.CloseMDBConnection();
            Assert.Equal("K1ABC", ReadLog(copy).Single().fldCall);
            // BackupFolder is static; resetting it keeps this temporary folder out of later tests.
            Backup.BackupFolder = "";
        }
        [Fact]
        public void ExportedAdifComesBackIntoANewContestWithItsPoints()
        {
            Form1 form = StartForm1();
            try
            {
                LogContacts(form, Contact("K1ABC", "FN42", 2.5), Contact("DL1XX", "JO62", 13.2));
                // Both contacts were loaded from the file into the in-memory list by the timer
                // tick.
                Assert.Equal(2, QSOList.QSOlist.Count);
                string adif = Path.Combine(TempDir(), "STEW-PERRY.adi");
                ClickAnswering(form, "mnuExportADIF_Click", f => AnswerFileDialog(f, adif));
                Assert.True(File.Exists(adif));

                // Starting a new contest asks "Are you sure?" and goes ahead only once "yes" is
                // typed in its text box and OK is given.
                ClickAnswering(form, "mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem_Click", f =>
                {
                    if (f.Text != "Are you sure?")
                        return false;
                    f.Controls.OfType<TextBox>().Single().Text = "yes";
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                Assert.Empty(QSOList.QSOlist);
                // The contest reset empties the log file as well as the list.
                Assert.Empty(Run(() => ReadLog(MainWorker.userPathFile)));

                ClickAnswering(form, "mnuImportAdif_Click", f => AnswerFileDialog(f, adif));
                Assert.Equal(new[] { "K1ABC", "DL1XX" }, QSOList.QSOlist.Select(q => q.fldCall));
                // Points come back from the ADIF unchanged, 2.5 and 13.2, so importing does not
                // work them out again.
                Assert.Equal(new[] { 2.5, 13.2 }, QSOList.QSOlist.Select(q => q.fldPoints));
                Assert.Equal(2, Get<ListView>(form, "listView1").Items.Count);
            }
            finally { Close(form); }
        }

        [Fact]
        public void SaveAsSwitchesToTheCopyOpenSwitchesBackNewFileStartsEmpty()
        {
            Form1 form = StartForm1();
            try
            {
                string original = MainWorker.userPathFile;
                LogContacts(form, Contact("K1ABC", "FN42", 2));
                string dir = TempDir(), copy = Path.Combine(dir, "copy.mdb"), fresh = Path.Combine(dir, "fresh.mdb");

                ClickAnswering(form, "archiveLogToolStripMenuItem_Click", f => AnswerFileDialog(f, copy));
                // Save As switches the program to the copy, so contacts logged next go there.
                Assert.Equal(copy, MainWorker.userPathFile);
                LogContacts(form, Contact("W9XYZ", "EN52", 3));
                // The copy holds K1ABC from the old log and W9XYZ logged after the switch.
                Assert.Equal(2, Run(() => ReadLog(copy)).Count);

                // The original path is given with forward slashes so that Mono's dialog finds the
                // file.
                ClickAnswering(form, "openToolStripMenuItem_Click", f => AnswerFileDialog(f, original.Replace('\\', '/')));
                // Opening the original shows only K1ABC, which proves that W9XYZ went to the copy
                // alone.
                Assert.Equal("K1ABC", QSOList.QSOlist.Single().fldCall);

                ClickAnswering(form, "mnuStartANewContestWithANewDatabaseFileToolStripMenuItem_Click", f => AnswerFileDialog(f, fresh));
                Assert.Equal(fresh, MainWorker.userPathFile);
                Assert.Empty(QSOList.QSOlist);
                // The new file starts empty and leaves the original log as it was.
                Assert.Single(Run(() => ReadLog(original.Replace('\\', '/'))));
            }
            finally { Close(form); }
        }

        [Fact]
        public void CabrilloFormWritesTheLog()
        {
            Form1 form = StartForm1();
            try
            {
                Variables.userCall = "W1AW";
                Variables.userGrid = "FN31PR";
                LogContacts(form, Contact("K1ABC", "FN42", 2), Contact("DL1XX", "JO62", 13));
                string file = Path.Combine(TempDir(), "w1aw.log");
                bool newLine = false;
                // Fill fills the Cabrillo window when it opens and then runs its btnWrite_Click
                // handler.
                ClickAnswering(form, "writeCabrilloFileToolStripMenuItem_Click", Fill<frmCabrillo>(d =>
                {
                    Get<ComboBox>(d, "cboPower").SelectedItem = "HIGH";
                    Get<TextBox>(d, "txtName").Text = "Hiram";
                    Get<TextBox>(d, "txtFile").Text = file;
                    // Return in the Soapbox is the box's own key (a new line) and does not write the file.
                    TextBox soapbox = Get<TextBox>(d, "txtSoapbox");
                    soapbox.Focus();
                    // The Enter check is posted to the dialog's message queue. PreProcessMessage
                    // returning false means the soapbox kept Enter as a new line rather than
                    // passing it to the form as the write key, and the file must not exist yet at
                    // that point.
                    d.BeginInvoke((Action)(() =>
                    {
                        Message enter = Message.Create(soapbox.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                        newLine = !soapbox.PreProcessMessage(ref enter) && !File.Exists(file);
                    }));
                }, "btnWrite_Click"));
                Assert.True(newLine, "Return in the Soapbox wrote the file");
                string[] lines = File.ReadAllLines(file);
                Assert.Contains("CATEGORY-POWER: HIGH", lines);
                Assert.Contains("NAME: Hiram", lines);
                Assert.Equal(2, lines.Count(l => l.StartsWith("QSO: ")));
                // The chosen power is kept in MainWorker for the next time the window opens.
                Assert.Equal("HIGH", MainWorker.CabrilloCategoryPower);
            }
            finally { Close(form); }
        }

        [Fact]
        public void BackupOptionsPutABackupWhereTheySayOnClose()
        {
            Form1 form = StartForm1();
            string folder = Path.Combine(TempDir(), "backups");
            try
            {
                LogContacts(form, Contact("K1ABC", "FN42", 2));
                ClickAnswering(form, "mnuBackupOptionsToolStripMenuItem_Click", Fill<frmBackupOptions>(d =>
                {
                    Get<CheckBox>(d, "chkBackupOnClose").Checked = true;
                    Get<TextBox>(d, "txtFolder").Text = folder;
                }, "btnOK_Click"));
                // OK on the options window saves the backup folder into Settings.xml in the
                // settings folder.
                Assert.Contains(folder, File.ReadAllText(MainWorker.userPathSettings.Replace('\\', '/') + "/Settings.xml"));
            }
            finally { Close(form); }
            // The backup is made only when Close(form) runs in the finally block, so it is looked
            // for after that block.
            string backup = Directory.GetFiles(folder, "LogData_*.mdb").Single();
            Assert.Equal("K1ABC", Run(() => ReadLog(backup)).Single().fldCall);
            // These static settings are reset so that later forms do not back up into this folder
            // when they close.
            Backup.BackupOnCloseEnabled = false;
            Backup.BackupFolder = "";
        }

        [Fact]
        public void FileLocationsListTheLogAndSettings()
        {
            Form1 form = StartForm1();
            try
            {
                List<string> rows = null;
                ClickAnswering(form, "showFileLocationsToolStripMenuItem_Click", f =>
                {
                    if (!(f is frmFileLocations))
                        return false;
                    // Each row is read as "label=path" from the first two columns of the locations
                    // list.
                    rows = Get<ListView>(f, "lvLocations").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToList();
                    f.Close();
                    return true;
                });
                Assert.Contains("Log file=" + MainWorker.userPathFile, rows);
                // The settings folder is joined to Settings.xml with a backslash, as the window
                // shows it.
                Assert.Contains("Settings file=" + MainWorker.userPathSettings + "\\Settings.xml", rows);
            }
            finally { Close(form); }
        }

        [Fact]
        public void CountryFileIsDownloadedFromTheSiteAndListed()
        {
            string shared = TempDir();
            // A two-entity country file is served from a temporary folder, so the download and the
            // list depend only on this text.
            File.WriteAllText(Path.Combine(shared, "cty.dat"),
                "Testland:                 05:  08:  NA:   40.00:    75.00:     5.0:  T9X:\n    T9X,T9Y;\n" +
                "Otherland:                14:  28:  EU:   50.00:   -10.00:    -1.0:  Q7:\n    Q7;\n");
            int port = FreePort();
            Process site = StartStandIn("webserver", "webserver.py", "--port " + port + " --shared " + shared);
            Form1 form = StartForm1();
            try
            {
                // Waits up to 50 × 100 ms for the local web server. A WebException with a
                // response, such as the error for the missing "/none", means it is answering,
                // while one with no response means it is not up yet.
                using (WebClient probeClient = new WebClient())
                    for (int i = 0; i < 50; i++)
                        try { probeClient.DownloadString("http://127.0.0.1:" + port + "/none"); }
                        catch (WebException ex) when (ex.Response != null) { break; }
                        catch (WebException) { Thread.Sleep(100); }
                MainWorker.CountryFileURL = "http://127.0.0.1:" + port + "/cty.dat";
                Click(form, "mnuDownloadCountryFiles_Click");
                Assert.True(File.Exists(MainWorker.userPathSettings.Replace('\\', '/') + "/cty.dat"));

                Click(form, "countryListToolStripMenuItem_Click");
                Form list = Run(() => Application.OpenForms.OfType<frmCountryList>().Single());
                string[] rows = Run(() => Get<ListView>(list, "lvCountries").Items.Cast<ListViewItem>()
                    .Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text).ToArray());
                Run(() => list.Close());
                // Both entities in the served file are listed, one row each.
                Assert.Equal(2, rows.Length);
                // Each row reads name|continent|prefixes; Testland's must show NA and its second
                // prefix T9Y.
                Assert.Contains(rows, r => r.StartsWith("Testland|NA|") && r.Contains("T9Y"));

                // A download that is not a country file keeps the one there.
                File.WriteAllText(Path.Combine(shared, "bad.dat"), "not a country file");
                MainWorker.CountryFileURL = "http://127.0.0.1:" + port + "/bad.dat";
                Click(form, "mnuDownloadCountryFiles_Click");
                Assert.Contains("Testland", File.ReadAllText(MainWorker.userPathSettings.Replace('\\', '/') + "/cty.dat"));
                // The bad download leaves the loaded entity count at 2 as well as the file on
                // disk.
                Assert.Equal(2, CountryList.countryCounterUnique);
            }
            finally
            {
                Close(form);
                site.Kill();
                // The URL is static, so the default is put back for the other tests.
                MainWorker.CountryFileURL = MainWorker.DefaultCountryFileURL;
            }
        }
    }
}

/*
 * Menu, list and timer handlers for the main logging window, which open, archive, reset and import
 * into the shared contact database and then rebuild the on-screen state. Nearly every handler that
 * changes the log follows the same order: stop fileTimer, change the file or records, reload
 * through MainWorker.OpenLogFile, refresh multipliers, worked sections and score, redraw
 * listView1, then restart the timer. fileTimer_Tick is the polling side of that cycle: it watches
 * the file's record count and its edit/delete stamp, and reloads when another client has changed
 * the data. In TCP network mode, only the server runs file-level commands, and edits and deletes
 * travel as tagged text messages instead of direct SQL.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void copyListedItemsToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clipboard copy only covers what listView1 currently shows, so the rows depend on
            // the list filter (see radioButtonAl_CheckedChanged) and on the current sort order.
            ListviewManager.CopyListViewToClipboard(listView1);
            MessageBox.Show("The listed items have been copied to your Windows clipboard.  Start your spreadsheet or word processsing program and from the menu items in that program click Edit > Paste.", "Copy Successful.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dXSpottingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWorker.telnetWorker.ShowDXSpottingForm();
        }

        private void mnuBackupOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmBackup = new frmBackupOptions();
            frmBackup.ShowDialog();
        }

        private void radioButtonAl_CheckedChanged(object sender, EventArgs e)
        {
            // The radio button's checked state becomes the list-all flag, and the list is redrawn
            // straight away so it matches the new filter.
            MainWorker.listAll = radioButtonAl.Checked;
            MainWorker.ListCallsInMainList(this, listView1, -1);
        }

        private void archiveLogToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A TCP client never opens the database file itself, so any command that needs the
            // file is refused here. The same guard opens each of the other file-level handlers.
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, " +
                                "only the server " + NetworkBandAndChat.ServerName +
                                " can perform this function.\r\n\r\nPlease either switch to the File Share " +
                                "Network method (Settings > Network) or have the server perform this function.",
                    "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Polling is paused while the dialog is open and the file is switched. Without this, a
            // tick could reload from userPathFile while it is half changed. Every path through
            // this method turns the timer back on at the end.
            fileTimer.Enabled = false;
            SaveFileDialog sfdMdbFileSave = new SaveFileDialog();
            sfdMdbFileSave.InitialDirectory = MainWorker.userPathSettings;
            sfdMdbFileSave.FileName = "LogData";
            sfdMdbFileSave.Filter = "MDB files (*.mdb)|*.mdb";
            sfdMdbFileSave.FilterIndex = 1;
            sfdMdbFileSave.RestoreDirectory = true;
            if (sfdMdbFileSave.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The connection is closed before the copy so that the open database does not
                    // hold the source file. After the copy, the program switches to the new file;
                    // the old file stays as it was.
                    AccessDatabaseManager.CloseMDBConnection();
                    string fullPathAndFilename = sfdMdbFileSave.FileName;
                    ApplicationPath.CopyFile(MainWorker.userPathFile, fullPathAndFilename);

                    // From here on, userPathFile names the copy, so later logging, settings and
                    // the menu caption all point at the new location.
                    MainWorker.userPathFile = fullPathAndFilename;
                    AccessDatabaseManager.CloseMDBConnection();
                    AccessDatabaseManager.OpenAccessPersistentConnection(MainWorker.userPathFile);
                    MainWorker.OpenLogFile(MainWorker.userPathFile);

                    mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Text =
                        "Start a New Contest with the &Current Database File: (" + MainWorker.userPathFile + ")";

                    // Saving settings keeps the new path in place across restarts. The three
                    // refresh calls after it rebuild multipliers, section colouring and score from
                    // the reopened file.
                    MainWorker.SaveSettings();
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();
                    // The edit/delete stamp is set to the current UTC time, with a four-digit year
                    // and a 24-hour clock, once the file has moved.
                    MainWorker.LastEditDeleteWriteDateString = DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n\r\nError saving file to a new location.");
                }
            }
            fileTimer.Enabled = true;
        }

        /// <summary>
        /// Shared steps after any mode change: clears all three mode checks, refreshes the
        /// band/mode status and label, and cancels any CW in progress. Callers set
        /// Variables.currentMode first and then tick their own menu item afterwards, because this
        /// method unchecks all three.
        /// </summary>
        public void mnuModeChangeActions()
        {
            mnuModeChecksClear();
            UpdateBandAndModeStatus();
            // PH_CWorDig maps the detailed mode to the PH, CW or DIG group that the label shows.
            FormFunctions.SetTextToControl(this, lblMode, RigInterface.PH_CWorDig(Variables.currentMode), 0, true);
            // The ports are closed only when CW keying and PhoneWaves are set to the same COM port
            // name. In that case the CW port, Winkey and PhoneWaves are all closed together.
            if (CW.comPortName == PhoneWaves.comPortName)
            {
                CW.ClosePort();
                Winkey.CloseWinkey();
                PhoneWaves.ClosePort();

            }


            // If the operator was sending CW from the keyboard, that mode is ended and its small
            // dialogue label is hidden.
            if (CW.keyboardSending)
            {
                CW.keyboardSending = false;
                lblSmallDialogue.Visible = false;
            }

            // Turning off the loop delay timer and the repeat flag before StopSendingNow keeps a
            // repeating message from starting again after the stop.
            LooptimerDelay.Enabled = false;
            CW.RepeatOn = false;
            CW.StopSendingNow();
        }

        private void mnuModeChecksClear()
        {
            // The SetMenuItemSafe calls go through FormFunctions, with the form passed in, rather
            // than setting the Checked property directly.
            FormFunctions.SetMenuItemSafe(this,mnuModeCW, false);
            FormFunctions.SetMenuItemSafe(this, mnuModePH, false);
            FormFunctions.SetMenuItemSafe(this, mnuModeDIG, false);
        }

        private void mnuModeDIG_Click(object sender, EventArgs e)
        {
            // The mode is stored before mnuModeChangeActions runs so that the label and status it
            // updates show DIG. The DIG check is set last, after the shared method has cleared
            // every check.
            Variables.currentMode = "DIG";
            mnuModeChangeActions();
            FormFunctions.SetMenuItemSafe(this,mnuModeDIG, true);
        }

        private void mnuImportAdif_Click(object sender, EventArgs e)
        {
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, " +
                                "only the server " + NetworkBandAndChat.ServerName +
                                " can perform this function.\r\n\r\nPlease either switch to the File Share " +
                                "Network method (Settings > Network) or have the server perform this function.",
                    "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The import adds records straight into the open database file. This warning asks that
            // other clients be closed first, and says that exchange fields written by other
            // programs may not carry over.
            MessageBox.Show(
                "If you have multiple clients connected to the database, please first close them before continuing.\r\n\r\nSince contest exchange fields are dynamic, reused and named in versatile ways, depending " +
                "on the contest, ADIF imports may only be fully compatible from the newer C# versions of my software.  Some fields may not import from the older VB6 versions, or programs written by others.",
                "Please Be Sure Only One Client is Connected During Import", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            fileTimer.Enabled = false;
            var ofdAdifFileOpen = new OpenFileDialog();
            ofdAdifFileOpen.InitialDirectory = MainWorker.userPathSettings;
            ofdAdifFileOpen.Filter = "ADIF files (*.adi)|*.adi|All files (*.*)|*.*";
            ofdAdifFileOpen.FilterIndex = 1;
            ofdAdifFileOpen.RestoreDirectory = true;
            if (ofdAdifFileOpen.ShowDialog() == DialogResult.OK)
            {
                // DoEvents lets the wait cursor appear before the import blocks the UI thread.
                // progressBar1 is passed in so the importer can show its progress.
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                ADIF.ImportADIFFile(ofdAdifFileOpen.FileName, progressBar1, null);
                // The import writes to the current userPathFile, so the whole log is reloaded from
                // that same file. Everything shown on screen is then rebuilt from it.
                MainWorker.OpenLogFile(MainWorker.userPathFile);
                UpdateMultiplierListsOnLoad();
                ColorSectionsWorkedOnLoad();
                UpdateScoreLabels();
                MainWorker.ListCallsInMainList(this, listView1, -1);
                Cursor = Cursors.Default;
                // Connected TCP clients are told about the change, because they do not poll the
                // file themselves (fileTimer_Tick returns early for them).
                TellTCPClientsAboutFileChange();
            }
            fileTimer.Enabled = true;
        }

        private void mnuExportADIF_Click(object sender, EventArgs e)
        {
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, " +
                                "only the server " + NetworkBandAndChat.ServerName +
                                " can perform this function.\r\n\r\nPlease either switch to the File Share " +
                                "Network method (Settings > Network) or have the server perform this function.",
                    "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fileTimer.Enabled = false;
            var sfdAdifFileSave = new SaveFileDialog();
            sfdAdifFileSave.InitialDirectory = MainWorker.userPathSettings;
            sfdAdifFileSave.Filter = "ADIF files (*.adi)|*.adi|All files (*.*)|*.*";
            sfdAdifFileSave.FileName = "STEW-PERRY.adi";
            sfdAdifFileSave.FilterIndex = 1;
            sfdAdifFileSave.RestoreDirectory = true;
            if (sfdAdifFileSave.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                var adifFile = sfdAdifFileSave.FileName;
                // The records go to the path the user chose in the dialog, and the same path is
                // shown back to the user in the confirmation box.
                ADIF.ExportADIFFile(adifFile, progressBar1, true, false);
                MessageBox.Show("The file was written to the directory:\r\n\r\n" + adifFile + ".", "ADIF Export Complete.",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = Cursors.Default;
            }
            fileTimer.Enabled = true;
        }

        private void mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, " +
                                "only the server " + NetworkBandAndChat.ServerName +
                                " can perform this function.\r\n\r\nPlease either switch to the File Share " +
                                "Network method (Settings > Network) or have the server perform this function.",
                    "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fileTimer.Enabled = false;
            // InputBox fills confirmation through the ref argument. If nothing is typed it stays
            // empty, and the upper-cased comparison below fails, so the data is left alone.
            string confirmation = "";
            System.Media.SystemSounds.Beep.Play();
            InputBox.Display("Are you sure?", "Warning - this will permanently erase the data that resides in " + MainWorker.userPathFile +
                ".\r\n\r\nIf you are sure you would like to proceed, please type YES.", ref confirmation);

            // Only the word YES, in any letter case, goes on; for example "yes" or "Yes" proceed
            // and "y" does not.
            if (confirmation.ToUpper() == "YES")
            {   
                try
                {
                    // Operating time is stopped and set back to zero first, so the new contest
                    // starts with no elapsed time on display.
                    this.TrackOperatingTime = false;
                    MainWorker.ContestSecondsElapsed = 0;
                    UpdateTotalOperatingTime();
                    // The connection is closed and both the in-memory list and the view are
                    // emptied before CreateNewAccessDatabase rebuilds the file at the same path.
                    AccessDatabaseManager.CloseMDBConnection();
                    QSOList.QSOlist.Clear();
                    listView1.Items.Clear();

                    MainWorker.CreateNewAccessDatabase(MainWorker.userPathFile);
                    // Both primary-key trackers go back to zero to match the empty database. Stale
                    // values here would not match the fresh file.
                    MainWorker.LastLoadedPrimaryKey = 0;
                    MainWorker.LastLoadedPrimaryKeyNumberIncrement = 0;
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();

                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    // Connected TCP clients are told that the file contents have changed.
                    TellTCPClientsAboutFileChange();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n\r\nError clearing existing data file.");
                    fileTimer.Enabled = true;
                }
            }
            fileTimer.Enabled = true;
        }

        private void mnuStartANewContestWithANewDatabaseFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, " +
                                "only the server " + NetworkBandAndChat.ServerName +
                                " can perform this function.\r\n\r\nPlease either switch to the File Share " +
                                "Network method (Settings > Network) or have the server perform this function.",
                    "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fileTimer.Enabled = false;
            SaveFileDialog sfdMdbFileSave = new SaveFileDialog();
            sfdMdbFileSave.InitialDirectory = MainWorker.userPathSettings;
            sfdMdbFileSave.FileName = "LogData";
            sfdMdbFileSave.Filter = "MDB files (*.mdb)|*.mdb";
            sfdMdbFileSave.FilterIndex = 1;
            sfdMdbFileSave.RestoreDirectory = true;

            if (sfdMdbFileSave.ShowDialog() == DialogResult.OK)
            {
                // The previous path is kept so that a failure below can restore it. Without this,
                // settings would point at a file that could not be created.
                string savedlastPath = MainWorker.userPathFile;
                try
                {

                    this.TrackOperatingTime = false;
                    MainWorker.ContestSecondsElapsed = 0;
                    UpdateTotalOperatingTime();
                    AccessDatabaseManager.CloseMDBConnection();
                    // userPathFile is switched to the new file before the database is created,
                    // because CreateNewAccessDatabase and OpenLogFile both take it as their
                    // target.
                    MainWorker.userPathFile = sfdMdbFileSave.FileName;
                    AccessDatabaseManager.OpenAccessPersistentConnection(MainWorker.userPathFile);
                    QSOList.QSOlist.Clear();
                    listView1.Items.Clear();
                    MainWorker.CreateNewAccessDatabase(MainWorker.userPathFile);
                    MainWorker.LastLoadedPrimaryKey = 0;
                    MainWorker.LastLoadedPrimaryKeyNumberIncrement = 0;
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();

                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    // Settings are saved only after the new file has opened, so a failed creation
                    // never records the new path. The catch block restores and saves the old one
                    // instead.
                    MainWorker.SaveSettings();
                    mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Text =
                        "Start a New Contest with the &Current Database File: (" + MainWorker.userPathFile + ")";
                    TellTCPClientsAboutFileChange();
                }
                catch (Exception ex)
                {
                    // On failure, the earlier path is restored and saved. In-memory lists that
                    // were already cleared stay cleared.
                    MainWorker.userPathFile = savedlastPath;
                    MainWorker.SaveSettings();
                    MessageBox.Show(ex.Message + "\r\n\r\nError creating new data file.");

                }
            }
            fileTimer.Enabled = true;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            OpenFileDialog ofdMdbFileOpen = new OpenFileDialog();
            ofdMdbFileOpen.InitialDirectory = MainWorker.userPathSettings;
            ofdMdbFileOpen.Filter = "MDB files (*.mdb)|*.mdb";
            ofdMdbFileOpen.FilterIndex = 1;
            ofdMdbFileOpen.RestoreDirectory = true;
            if (ofdMdbFileOpen.ShowDialog() == DialogResult.OK)
            {
                // Opening an existing log uses the same switch-and-restore pattern: the previous
                // path is saved in case the new file cannot be opened.
                string savedlastPath = MainWorker.userPathFile;
                try
                {
                    // Operating time is reset when another log is opened, as it is for a new
                    // contest.
                    TrackOperatingTime = false;
                    MainWorker.ContestSecondsElapsed = 0;
                    UpdateTotalOperatingTime();
                    AccessDatabaseManager.CloseMDBConnection();
                    MainWorker.userPathFile = ofdMdbFileOpen.FileName;
                    AccessDatabaseManager.OpenAccessPersistentConnection(MainWorker.userPathFile);
                    QSOList.QSOlist.Clear();
                    listView1.Items.Clear();
                    // No new database is created here; the chosen file is loaded as it stands,
                    // after the in-memory list has been emptied.
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();

                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    MainWorker.SaveSettings();
                    mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Text =
                        "Start a New Contest with the &Current Database File: (" + MainWorker.userPathFile + ")";
                    // The edit/delete stamp is read from the newly opened file, so later
                    // CheckForEditDeleteUpdate tests in fileTimer_Tick work from this file rather
                    // than the previous one.
                    MainWorker.GetEditDeleteDateFromFileAttribute(MainWorker.userPathFile);
                    TellTCPClientsAboutFileChange();
                }
                catch (Exception ex)
                {
                    MainWorker.userPathFile = savedlastPath;
                    // A zero counter makes the next file check reload the previous log in full.
                    MainWorker.CCounter = 0;
                    MessageBox.Show(ex.Message + "\r\n\r\nError opening file.");
                }
            }
            fileTimer.Enabled = true;
        }

        public void mnuModeCheckOnStartup()
        {
            // At startup, the label and exactly one mode check are set from the stored mode. A
            // mode that maps to none of PH, CW or DIG leaves all three unchecked.
            FormFunctions.SetTextToControl(this,lblMode, RigInterface.PH_CWorDig(Variables.currentMode), 0, true);
            if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
            {
                FormFunctions.SetMenuItemSafe(this,mnuModePH, true);
            }
            if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
            {
                FormFunctions.SetMenuItemSafe(this, mnuModeCW, true);
            }
            if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
            {
                FormFunctions.SetMenuItemSafe(this, mnuModeDIG, true);
            }
        }

        /// <summary>
        /// Polling handler that keeps this client in step with the shared file. It first checks for
        /// an edit/delete by another client and reloads the whole log if there was one. Otherwise
        /// it compares the file's record count with CCounter. For example, with CCounter at 120, a
        /// count of 123 adds only the new records through UpdateLogFile, while 118, or any count
        /// when CCounter is 0, reloads the whole log.
        /// </summary>
        public void fileTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // TCP clients get their changes over the network instead of by reading the file,
                // so they never poll it.
                if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
                {
                    return;
                }

                // A refresh is put off while CW is being sent, while the call box holds text, or
                // while a record is selected for editing, so the reload never interrupts the
                // operator.
                if (CW.processingCWBuffer || txtEntryCall.TextLength != 0 || btnEdit.Visible == true)
                    return;

                // The timer is stopped during the reload so that a second tick cannot start a
                // reload on top of it. Backup.needToBackup is set because the data has changed.
                if (MainWorker.CheckForEditDeleteUpdate(MainWorker.userPathFile))
                {
                    fileTimer.Enabled = false;
                    Backup.needToBackup = true;
                    lblDialogue.Text = "Refreshing log!\r\n\r\n(Another client edited or deleted a record).";
                    // DoEvents repaints the refreshing message before the reload blocks the UI
                    // thread.
                    Application.DoEvents();
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();

                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    fileTimer.Enabled = true;
                    lblDialogue.Text = "";
                    return;
                }

                int timerReturnRecordCount = MainWorker.CheckQSOCount(MainWorker.userPathFile);

                // CheckQSOCount returns -1 when the file was busy, so this tick is skipped and the
                // check runs again on the next one.
                if (timerReturnRecordCount == -1)
                {
                    //Do nothing - it was busy.
                    return;
                }
                // A result of -2 means the file could not be reached. The in-memory log and all
                // counters are cleared and the display is emptied. The timer stays off after this;
                // the other handlers here turn it back on when they end.
                if (timerReturnRecordCount == -2)
                {
                    fileTimer.Enabled = false;
                    MessageBox.Show("Unable to connect to your log file.  The most likely causes are that a network error caused this client to become disconnected or the file path is no longer valid.\r\n\r\n" +
                        "If the server is down but will be up shortly, click OK to close this message box and then press Esc to reconnect to the server after it is back on line.\r\n\r\nIf the file has been moved to " +
                        "a new location, please click File > Open, navigate to your log file and select it.\r\n\r\n" +
                        MainWorker.userPathFile, "Unable To Connect to the Log File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    QSOList.QSOlist.Clear();
                    MainWorker.CCounter = 0;
                    MainWorker.LastLoadedPrimaryKey = 0;
                    MainWorker.LastLoadedPrimaryKeyNumberIncrement = 0;
                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();
                }
                // The count test needs a value of zero or more, so the -1 and -2 results never
                // trigger a reload here.
                if (timerReturnRecordCount != MainWorker.CCounter && timerReturnRecordCount > -1)
                {
                    fileTimer.Enabled = false;
                    // A smaller count means records were removed, and a counter of zero means
                    // nothing has been loaded yet. Either case needs a full OpenLogFile; a larger
                    // count only adds the new records.
                    if (timerReturnRecordCount < MainWorker.CCounter || MainWorker.CCounter == 0)
                    {
                        MainWorker.OpenLogFile(MainWorker.userPathFile);
                    } else
                    {
                        MainWorker.UpdateLogFile(MainWorker.userPathFile);
                    }

                    Backup.needToBackup = true;

                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();

                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    fileTimer.Enabled = true;
                }
            }
            catch
            {
                // A failed reload is tried again on the next tick.
                fileTimer.Enabled = true;
            }
        }

        private void showFileLocationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new frmFileLocations();
            f.ShowDialog();
        }

        public int DupeCheckForm1TabFromCall()
        {
            // While the DX spot list has focus, the check is skipped and the method reports 0.
            if (this.ActiveControl.Name == "lvDXSpot")
            {
                return 0;
            }
            lblDialogue.Text = "";
            // DupeCheckFromList returns a message for a duplicate call and an empty string
            // otherwise. The label shows that text, and its length decides the result.
            lblDialogue.Text = DupeCheck.DupeCheckFromList(txtEntryCall.Text);
            if (lblDialogue.Text.Length > 0)
            {
                // For a duplicate, the label is coloured red, any possible-duplicates hint is
                // cleared, and a sound is played.
                lblDialogue.BackColor = Color.Red;
                lblPossibleDuplicates.Text = "";
                lblPossibleDuplicates.BackColor = this.BackColor;
                MainWorker.PlayDuplicateSound();
                // The entry boxes are cleared only when duplicates are not allowed. The method
                // returns 1 for a duplicate either way, so callers can tell it was found.
                if (!MainWorker.AllowDuplicates)
                {
                    ClearLocalAllEntryTextBoxes();
                    BeginInvoke((Action)(() => txtEntryCall.Focus()));

                }
                return 1;
            }
            return 0;
        }

        private void listView1_Click(object sender, EventArgs e)
        {
            // Delete is offered for any selection. Edit is offered only when exactly one row is
            // selected, because editing works on one primary key.
            if (listView1.SelectedItems.Count > 0)
            {
                btnDelete.Visible = true;
                if (listView1.SelectedItems.Count == 1)
                {
                    btnEdit.Visible = true;
                }
                else
                {
                    btnEdit.Visible = false;
                }
                // When Listview1RightClickDetect is set, the click opens the edit dialog straight
                // away instead of only showing the buttons.
                if (this.Listview1RightClickDetect)
                {
                    btnEdit_Click(sender, e);
                }
            }
        }

        private void txtEntryCall_Enter(object sender, EventArgs e)
        {
            // The edit and delete buttons are hidden when the call box gets focus. This also lets
            // fileTimer_Tick run its refresh again, since a visible edit button holds it off.
            btnDelete.Visible = false;
            btnEdit.Visible = false;

            // The caret is placed at the end of any existing text instead of selecting it, so
            // typing adds to the call rather than replacing it.
            txtEntryCall.SelectionLength = 0;
            txtEntryCall.SelectionStart = txtEntryCall.Text.Length;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

            // Polling is paused while the modal edit form has the record open.
            fileTimer.Enabled = false;
            if (listView1.SelectedItems.Count > 0)
            {
                // The first column holds the record's primary key, and frmEditContestSpecific is
                // opened for that key.
                int y = int.Parse(listView1.SelectedItems[0].SubItems[0].Text);
                var frmEdit = new frmEditContestSpecific(y);
                frmEdit.ShowDialog();

                // In file-share mode, the edit is already in the file, so the whole log is
                // reloaded. In TCP mode, the edited record is sent over the network instead.
                if (!NetworkLogging.TCPNetworkLogging)
                {
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();
                    MainWorker.ListCallsInMainList(this, listView1, -1);
                } else
                {
                    // The record is looked up by its key in the in-memory QSOlist. If it is not
                    // found, nothing is sent.
                    VariablesQSORecord thisContact = QSOList.QSOlist.Find(c => c.fldPrimaryKey == y);
                    if (thisContact != null)
                    {
                        // The server broadcasts the edit to its clients, and a client sends it to
                        // the server. Both use the same BOR/NTWK envelope with the host name, the
                        // EDIT transaction and the record text.
                        if (!NetworkLogging.TCPNetworkClient)
                        {
                            NBaC.SendFromServerToClients("<BOR><NTWK><FROM>" + System.Net.Dns.GetHostName() +
                                                 "</FROM><TRANSACTION>EDIT</TRANSACTION><XMLDATA>" + NetworkLogging.CreateStringRecord(thisContact) +
                                                 "</XMLDATA><EOR>");
                        } else
                        {
                            NBaC.SendFromClientToServer("<BOR><NTWK><FROM>" + System.Net.Dns.GetHostName() +
                                                 "</FROM><TRANSACTION>EDIT</TRANSACTION><XMLDATA>" + NetworkLogging.CreateStringRecord(thisContact) +
                                                 "</XMLDATA><EOR>");
                        }
                    }
                    
                }
                txtEntryCall.Focus();
            }
            fileTimer.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            if (listView1.SelectedItems.Count > 0)
            {
                // The first selected key is used only for the single-record confirmation text.
                // Each selected row's key is read again inside the loop.
                int qRecord = int.Parse(listView1.SelectedItems[0].SubItems[0].Text);
                this.txtEntryCall.Focus();
                string bigMessage = "Are you sure you want to delete record " + qRecord.ToString();
                if (listView1.SelectedItems.Count > 1)
                {
                    bigMessage = "Are you sure you want to delete the selected records";
                }
                if (MessageBox.Show(bigMessage + "?", "Confirm Delete.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    for (var i = 0; i < listView1.SelectedItems.Count; i++)
                    {
                        qRecord = int.Parse(listView1.SelectedItems[i].SubItems[0].Text);
                        
                        // In file-share mode, each record is deleted from tblcontacts with SQL. In
                        // TCP mode, a DELETE message with the key is sent: broadcast by the
                        // server, or sent to the server by a client.
                        if (!NetworkLogging.TCPNetworkLogging)
                        {
                            var deleteSQL = "delete from tblcontacts where fldPrimaryKey=" + qRecord.ToString();
                            AccessDatabaseManager.SendSQLCommandResetCounter(MainWorker.userPathFile, deleteSQL);
                        }
                        else if (!NetworkLogging.TCPNetworkClient)
                        {
                            NBaC.SendFromServerToClients("<BOR><NTWK><FROM>" + System.Net.Dns.GetHostName() + "</FROM><TRANSACTION>DELETE</TRANSACTION><XMLDATA>" + qRecord.ToString()+ "</XMLDATA><EOR>");
                        }
                        else
                        {
                            NBaC.SendFromClientToServer("<BOR><NTWK><FROM>" + System.Net.Dns.GetHostName() + "</FROM><TRANSACTION>DELETE</TRANSACTION><XMLDATA>" + qRecord.ToString() + "</XMLDATA><EOR>");
                        }
                    }
                   
                    // The local reload and the offer to resequence happen only in file-share mode.
                    if (!NetworkLogging.TCPNetworkLogging)
                    {
                        MainWorker.OpenLogFile(MainWorker.userPathFile);
                        // After the reload, the file is marked with the edit/delete that
                        // fileTimer_Tick on other clients looks for through
                        // CheckForEditDeleteUpdate.
                        MainWorker.WriteEditDeleteFile(MainWorker.userPathFile, false);
                        UpdateMultiplierListsOnLoad();
                        ColorSectionsWorkedOnLoad();
                        UpdateScoreLabels();
                        
                        MainWorker.ListCallsInMainList(this, listView1, -1);
                        Cursor = Cursors.Default;
                        var resp = MessageBox.Show(
                            "Deletion successful.\r\n\r\nRecord numbers will now be higher than your current contact count.\r\n\r\nThe program will continue to work just fine as is, but if you prefer to resequence your record numbers, you can click Yes to do so now.\r\n\r\nCAUTION - if multiple clients are connected to your database, click NO and wait until they disconnect before performing this function.",
                            "Do You Want to Resequence Your Record Numbers?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        // Choosing Yes runs the reset-counter menu handler, which renumbers the
                        // records. The dialog defaults to No because other clients should be
                        // disconnected first.
                        if (resp == DialogResult.Yes)
                        {
                            resetCounterToolStripMenuItem_Click(null, null);
                        }
                    }
                }
            }
            Cursor = Cursors.Default;
            fileTimer.Enabled = true;
        }

        private void txtEntryCountryWorked_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key except a space goes to the shared entry-box handler first. The in-string
            // lookup then matches the typed text against the unique country names and counters.
            if (e.KeyChar != ' ')
            {
                ThisFormTxtEntryKeypressGeneric(sender, e);
            }

            StringFunctions.InStringKeyPressLookup(e, txtEntryCountryWorked, CountryList.countryNameUnique, CountryList.countryCounterUnique);

            // The generic handler runs again when a space is typed into an empty or fully selected
            // box, or whenever the character at the caret is something other than a space.
            if ((e.KeyChar == ' ' && (txtEntryCountryWorked.TextLength == 0 || txtEntryCountryWorked.SelectionLength == txtEntryCountryWorked.TextLength))
                || ((txtEntryCountryWorked.TextLength > txtEntryCountryWorked.SelectionStart) && (txtEntryCountryWorked.Text.Substring(txtEntryCountryWorked.SelectionStart, 1) != " ")))
            {
                ThisFormTxtEntryKeypressGeneric(sender, e);
            }
        }

        private void formSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {



            // The size is stored as a fraction and offered as a percentage; for example, 0.85 is
            // shown as "85".
            string sizePercent = (Variables.userFormSize * 100).ToString();
            InputBox.Display("Form Size?", "Please enter the percentage of the screen you " +
                                           "would like to use.  Below 70 may not display well, depending on your resolution.", ref sizePercent);

            // Empty input cancels and leaves the stored size unchanged.
            if (sizePercent.Length == 0)
            {
                return;
            }

            // TryParse writes straight into userFormSize. For example, 90 becomes 0.9, and 20
            // becomes 0.2, which is then raised to the 0.3 minimum.
            if (double.TryParse(sizePercent, out Variables.userFormSize))
            {
                Variables.userFormSize = Variables.userFormSize / 100;
                if (Variables.userFormSize < 0.3)
                {
                    Variables.userFormSize = 0.3;
                }
                // The new size takes effect only after the program restarts; this flag and the
                // saved settings carry it there.
                Variables.ResetFormWidthandHeight = true;
                MainWorker.SaveSettings();
                MessageBox.Show("Please close and restart this program to display the form at your selected size.", "Please restart this program to complete the resize process.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Input that is not a number returns the size to 1, which is full size, and saves
                // that value.
                Variables.userFormSize = 1;
                MainWorker.SaveSettings();
                MessageBox.Show("Please enter a value between 30 and 100.", "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mnuDownloadCountryFiles_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            MainWorker.DownloadCountryFilesFromAD1C();
            Cursor = Cursors.Default;
        }

        private void mnuRemoveDuplicates_Click(object sender, EventArgs e)
        {
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, " +
                                "only the server " + NetworkBandAndChat.ServerName +
                                " can perform this function.\r\n\r\nPlease either switch to the File Share " +
                                "Network method (Settings > Network) or have the server perform this function.",
                    "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fileTimer.Enabled = false;
            FormFunctions.Beep();
            // The confirmation defaults to nothing; only Yes goes on. A primary backup is written
            // before any duplicates are deleted.
            if (MessageBox.Show(
                    "Are you sure?  This action will delete all duplicate records under the rules for this contest.  The deleted records will not be recoverable!\r\n\r\n" +
                    "Please close any other connected clients before continuing.\r\n\r\nIf you are unsure, first backup your data by clicking File > Export ADIF before executing this function." +
                    "\r\n\r\nPlease click Yes to continue.  Please click No if you have any doubt!", "Confirm delete", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                Backup.PrimaryBackup();
                DupeCheck.RemoveAllDuplicatesFromFile(progressBar1);

                MainWorker.OpenLogFile(MainWorker.userPathFile);
                UpdateMultiplierListsOnLoad();
                ColorSectionsWorkedOnLoad();
                UpdateScoreLabels();
                this.txtEntryCall.Focus();
                MainWorker.ListCallsInMainList(this, listView1, -1);
                // The whole log is reloaded first, then the file is marked as edited so polling
                // file-share clients also reload, and TCP clients are told separately.
                MainWorker.WriteEditDeleteFile(MainWorker.userPathFile, false);
                this.Cursor = Cursors.Default;
                TellTCPClientsAboutFileChange();
            }
            fileTimer.Enabled = true;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A new Sorter is built for each header click, and its column, numeric mode and
            // direction are set before sorting. Column 0, the record number, sorts by number
            // rather than as text.
            listView1.ListViewItemSorter = new Sorter();
            Sorter s = (Sorter)listView1.ListViewItemSorter;
            s.Column = e.Column;
            if (e.Column == 0)
            {
                s.NumericSort = true;
            }
            // Clicking the same column again flips the direction, and a different column always
            // starts ascending. For example, clicking column 2 sorts ascending, clicking it again
            // sorts descending, and then clicking column 3 sorts ascending.
            if (e.Column == this.sortColumn)
            {
                if (this.LastSortOrder == 0)
                {
                    s.Order = SortOrder.Descending;
                    this.LastSortOrder = 1;
                }
                else
                {
                    s.Order = SortOrder.Ascending;
                    this.LastSortOrder = 0;
                }
            }
            else
            {
                s.Order = SortOrder.Ascending;
                this.LastSortOrder = 0;
            }
            this.listView1.Sort();
            this.sortColumn = s.Column;
            // The sorter is removed once the list is sorted, so items added later keep their
            // insertion order instead of being sorted on insert.
            listView1.ListViewItemSorter = null;
            s = null;
            txtEntryCall.Focus();
        }

        private void writeCabrilloFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polling is paused while the modal Cabrillo form is open, and focus goes back to the
            // call box when it closes.
            fileTimer.Enabled = false;
            var frmCabrillo = new frmCabrillo();
            frmCabrillo.ShowDialog();
            txtEntryCall.Focus();
            fileTimer.Enabled = true;
        }
    }
}

/*
 * Event handlers and helpers for the main logging form, covering spot alerts on section labels,
 * band and mode stepping by mouse click, post-contest date and time entry, log maintenance and the
 * background insert of a new contact. Most actions that open a modal dialog or rebuild the log
 * turn fileTimer off first and back on afterwards. Trimming by record number and sorting by date
 * follow one sequence: back up, recreate the database file, re-add the chosen records, reload the
 * log, then refresh multipliers, section colors, scores and the main list, and notify TCP clients.
 * The background worker adds one record and reports in e.Result whether a full reload or an update
 * should follow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Both exits return an empty string. When a spot comment asks for the station to be worked
        /// or spotted, the method ends without a sound. Otherwise the DX sound plays only if the
        /// telnet worker's PlayDXAudio returns true.
        /// </summary>
        private string NeededSpotCheck(VariablesDXSpotRecord dx)
        {
            // Uppercasing makes the match case-insensitive, and IndexOf finds substrings, so "pse
            // qrz" matches PSE and "NEEDED" matches NEED.
            string comments = dx.dxComments.ToUpper();
            string returnval = "";
            OtherMultiplierLists.ColorSectionsSpotted(this, comments);
            if (comments.IndexOf("NEED") > -1 || comments.IndexOf("SPOT") > -1 || 
                comments.IndexOf("POST") > -1 || comments.IndexOf("PSE") > -1 ||
                comments.IndexOf("PLEASE") > -1)
            {
                return returnval;
            }
            if (MainWorker.telnetWorker.PlayDXAudio() == true)
            {
                MainWorker.PlayDXSound();
            }
            return returnval;
        }
        /// <summary>
        /// Walks section slots 0 through 254, so lblSecAbbr and lblSecCtl must hold at least 255
        /// entries. Only a label still colored as a needed spot is set back to the remaining color,
        /// and the method returns after the first one it resets, so at most one label changes per
        /// call.
        /// </summary>
        private void RemoveOldSpotCheck(string t)
        {
            // The text is uppercased once before the loop, and each abbreviation is compared as
            // stored.
            t = t.ToUpper();
            for (int i = 0;i<255;i++)
            {
                if (StringFunctions.InStringSpaceBeginningEndCheck(t, MainWorker.lblSecAbbr[i]))
                {
                    if (MainWorker.lblSecCtl[i].ForeColor == Variables.MultiplierColorNeededSpot)
                    {
                        MainWorker.lblSecCtl[i].ForeColor = Variables.MultiplierColorRemaining;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Searches from the highest index down, so the spot nearest the end of the list wins. A
        /// spot whose comment names the section but whose frequency does not parse is skipped and
        /// the search goes on. On a match the call box is filled, the dialogue label shows the
        /// spot, and the rig is retuned only while it is being polled. An empty list does nothing.
        /// </summary>
        private void TuneToLastSpotAfterLblSectionClick(string sec)
        {
            for (int j = DXSpotsList.DXSpotslist.Count - 1; j > -1; j--)
            {
                if (StringFunctions.InStringSpaceBeginningEndCheck(DXSpotsList.DXSpotslist[j].dxComments.ToUpper(), sec))
                {
                    double freq = 0.0;
                    // A frequency string such as "14025.0" becomes 14025.0 and is passed to
                    // ChangeFrequency unchanged.
                    if (double.TryParse(DXSpotsList.DXSpotslist[j].dxFrequency, out freq))
                    {
                        txtEntryCall.Text = DXSpotsList.DXSpotslist[j].dxCall;
                        txtEntryCall.Focus();
                        // With the selection length cleared and the caret moved to the end, the
                        // next key typed is added to the call instead of replacing text that Focus
                        // may have selected.
                        txtEntryCall.SelectionLength = 0;
                        txtEntryCall.SelectionStart = txtEntryCall.Text.Length;
                        lblDialogue.Text = DXSpotsList.DXSpotslist[j].dxCall + ": " + sec + " on " + DXSpotsList.DXSpotslist[j].dxFrequency + "!";
                        // DoEvents lets the call box and the dialogue label repaint before the
                        // frequency change starts.
                        Application.DoEvents();
                        if (RigInterface.PollingRig == true)
                        {
                            RigInterface.ChangeFrequency(freq, true, false);
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same backward search as the click handler but only writes a message to
        /// lblPossibleDuplicates and never tunes. If nothing matches, the label keeps its earlier
        /// text. Any exception is swallowed, so a hover never raises an error.
        /// </summary>
        private void DisplaySpotOnMouseHover(string sec)
        {
            try
            {
                for (int j = DXSpotsList.DXSpotslist.Count - 1; j > -1; j--)
                {
                    if (StringFunctions.InStringSpaceBeginningEndCheck(DXSpotsList.DXSpotslist[j].dxComments.ToUpper(), sec))
                    {
                        double freq = 0.0;
                        if (double.TryParse(DXSpotsList.DXSpotslist[j].dxFrequency, out freq))
                        {
                            lblPossibleDuplicates.Text = DXSpotsList.DXSpotslist[j].dxCall + ": " + sec + " on " + DXSpotsList.DXSpotslist[j].dxFrequency + "!";
                            return;
                        }
                    }
                }
            }
            catch { }

        }
        private void lvDXSpot_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The warning appears only when the option is turned on. The flag is copied from the menu
        /// check after either branch, so MainWorker.AllowDuplicates always matches the menu.
        /// </summary>
        private void allowDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (allowDuplicatesToolStripMenuItem.Checked == true)
            {
                allowDuplicatesToolStripMenuItem.Checked = false;
            }
            else
            {
                allowDuplicatesToolStripMenuItem.Checked = true;
                MessageBox.Show("With Allow Duplicates enabled, you will still be alerted to duplicates, but you will be able to log them from the main form.\r\n\r\n", "Allow Duplicates Enabled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            MainWorker.AllowDuplicates = allowDuplicatesToolStripMenuItem.Checked;
        }
        /// <summary>
        /// CW sending is stopped and the port closed before the setup form opens. The form is shown
        /// modeless, so this handler returns at once.
        /// </summary>
        private void cWSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CW.StopSendingNow();
            CW.ClosePort();
            frmCW formCW = new frmCW();
            formCW.Show();
        }
        /// <summary>
        /// This handler never disables CWtimerDelay itself. It either sends an "RI:" string to
        /// APIProcessCWCommands or turns LooptimerDelay off and sends the F1 buffer. All exceptions
        /// are swallowed.
        /// </summary>
        private void CWtimerDelay_Tick(object sender, EventArgs e)
        {
            try
            {
                // Every condition must hold for the API path. The Length > 2 test keeps
                // Substring(0, 3) from throwing on a shorter string. For example, "RI:..." in CW
                // mode with a polled rig goes to the API, while "CQ TEST" goes to SendBuffer.
                if ((Variables.currentMode == "CW" && RigInterface.RigName != "None" && RigInterface.PollingRig == true && CW.F1String.Length > 2 && CW.F1String.Substring(0, 3) == "RI:"))
                {
                    CW.APIProcessCWCommands(CW.F1String);
                    Application.DoEvents();
                }
                else
                {
                    LooptimerDelay.Enabled = false;
                    if (Variables.currentMode == "CW")
                    {
                        CW.SendBuffer(CW.F1String, lblSmallDialogue);
                        // The Winkey status timer starts only for keying option 3.
                        if (CW.KeyingOption == 3)
                        {
                            tmrWinkeyStatus.Enabled = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void txtEntryRSTS_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so CW.RSTSentField always holds the box's current text,
            // including an empty string.
            CW.RSTSentField = txtEntryRSTS.Text;
        }
        private void label3_Click(object sender, EventArgs e)
        {
        }
        private void phoneSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPhone formPhone = new frmPhone();
            formPhone.Show();
        }
        private void txtEntryOther7_TextChanged(object sender, EventArgs e)
        {
        }
        private void WMPlayer_Enter(object sender, EventArgs e)
        {
        }
        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSetupForm();
        }
        /// <summary>
        /// The location is saved before the modal dialog so a change can be detected afterwards.
        /// The map center and grid labels are refreshed only when latitude or longitude differs
        /// exactly. Exchange labels, multipliers, section colors and scores are always rebuilt.
        /// fileTimer stays off for the whole time the dialog is open.
        /// </summary>
        private void ShowSetupForm()
        {
            double oldlat = Variables.userLatitude;
            double oldlong = Variables.userLongitude;
            frmSetupSpecific formSetup = new frmSetupSpecific();
            fileTimer.Enabled = false;
            formSetup.ShowDialog();
            if ((oldlat != Variables.userLatitude) || (oldlong != Variables.userLongitude))
            {
                MapCenterLatitude = Variables.userLatitude;
                MapCenterLongitude = Variables.userLongitude;
                UpdateGridLabels();
            }
            PopulateExchangeLabels();
            UpdateMultiplierListsOnLoad();
            ColorSectionsWorkedOnLoad();
            UpdateScoreLabels();
            fileTimer.Enabled = true;
        }
        private void colorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Color and font editing is refused while DX spotting is enabled or the form size is
            // anything other than exactly 1.0.
            if (MainWorker.telnetWorker.TelnetEnabled() || Variables.userFormSize != 1.0)
            {
                MessageBox.Show("For best font size selection results, please first disable DX Spots and set your form size to 100% from the Settings > Appearance menu options.  Then restart this software and adjust the font to your preference.", "Please Disable DX Spotting and Set Form Size to 100% for Best Results", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The dialog opens only when CheckFormWidthAndHeight returns true. After it closes,
            // colors, list fonts and section colors are applied again before fileTimer resumes.
            if (CheckFormWidthAndHeight() == true)
            {
                fileTimer.Enabled = false;
                frmColorSelect formColor = new frmColorSelect();
                formColor.ShowDialog();
                txtEntryCall.Focus();
                AssignColors(true);
                UpdateCustomizedColorsAndFonts();
                ColorSectionsWorkedOnLoad();
                fileTimer.Enabled = true;
            }
        }
        /// <summary>
        /// Copies the list and form colors and fonts from Variables. The active-field highlight is
        /// applied only when the focused control is a TextBox.
        /// </summary>
        private void UpdateCustomizedColorsAndFonts()
        {
            this.listView1.ForeColor = Variables.MainListForecolor;
            this.listView1.BackColor = Variables.MainListBackcolor;
            this.listView1.Font = Variables.MainListFont;
            this.lvDXSpot.ForeColor = Variables.DXListForecolor;
            this.lvDXSpot.BackColor = Variables.DXListBackcolor;
            this.lvDXSpot.Font = Variables.DXListFont;
            this.BackColor = Variables.FormColor;
            if (this.ActiveControl is TextBox) { this.ActiveControl.BackColor = Variables.ActiveTextBoxBackColor; }
        }
        private void lblBand_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button steps up. Right, middle or any other button steps down.
            if (e.Button.ToString() == "Left")
            {
                IncrementBandUp();
            }
            else
            {
                IncrementBandDown();
            }
        }
        /// <summary>
        /// HF steps through 160, 80, 40, 20, 15, 10 and wraps from 10 back to 160. A band between
        /// these, such as 60, 30, 17 or 12, jumps to the next one above, so 17 goes to 15. VHF and
        /// up form a separate ring, 6, 2, 1.25, 70, 33, 23, 13, 9, 6cm, 3, with 3 wrapping to 6, so
        /// stepping never crosses between the two rings. An unlisted band string does nothing. Menu
        /// handlers are called with lblBand as sender and a null EventArgs.
        /// </summary>
        private void IncrementBandUp()
        {
            switch (Variables.currentBand)
            {
                case "160":
                    mnuBand80_Click(lblBand, null);
                    break;
                case "80":
                    mnuBand40_Click(lblBand, null);
                    break;
                case "60":
                    mnuBand40_Click(lblBand, null);
                    break;
                case "40":
                    mnuBand20_Click(lblBand, null);
                    break;
                case "30":
                    mnuBand20_Click(lblBand, null);
                    break;
                case "20":
                    mnuBand15_Click(lblBand, null);
                    break;
                case "17":
                    mnuBand15_Click(lblBand, null);
                    break;
                case "15":
                    mnuBand10_Click(lblBand, null);
                    break;
                case "12":
                    mnuBand10_Click(lblBand, null);
                    break;
                case "10":
                    mnuBand160_Click(lblBand, null);
                    break;
                case "6":
                    mnuBand2_Click(lblBand, null);
                    break;
                case "2":
                    mnuBand125_Click(lblBand, null);
                    break;
                case "1.25":
                    mnuBand70_Click(lblBand, null);
                    break;
                case "70":
                    mnuBand33_Click(lblBand, null);
                    break;
                case "33":
                    mnuBand23_Click(lblBand, null);
                    break;
                case "23":
                    mnuBand13_Click(lblBand, null);
                    break;
                case "13":
                    mnuBand9_Click(lblBand, null);
                    break;
                case "9":
                    mnuBand6cm_Click(lblBand, null);
                    break;
                case "6cm":
                    mnuBand3_Click(lblBand, null);
                    break;
                case "3":
                    mnuBand6_Click(lblBand, null);
                    break;
            }
        }
        /// <summary>
        /// The reverse of the upward rings: 160 wraps to 10 and 6 wraps to 3. A band between steps
        /// moves to the next one below, so 60 goes to 80 here but to 40 when stepping up.
        /// </summary>
        private void IncrementBandDown()
        {
            switch (Variables.currentBand)
            {
                case "160":
                    mnuBand10_Click(lblBand, null);
                    break;
                case "80":
                    mnuBand160_Click(lblBand, null);
                    break;
                case "60":
                    mnuBand80_Click(lblBand, null);
                    break;
                case "40":
                    mnuBand80_Click(lblBand, null);
                    break;
                case "30":
                    mnuBand40_Click(lblBand, null);
                    break;
                case "20":
                    mnuBand40_Click(lblBand, null);
                    break;
                case "17":
                    mnuBand20_Click(lblBand, null);
                    break;
                case "15":
                    mnuBand20_Click(lblBand, null);
                    break;
                case "12":
                    mnuBand15_Click(lblBand, null);
                    break;
                case "10":
                    mnuBand15_Click(lblBand, null);
                    break;
                case "6":
                    mnuBand3_Click(lblBand, null);
                    break;
                case "2":
                    mnuBand6_Click(lblBand, null);
                    break;
                case "1.25":
                    mnuBand2_Click(lblBand, null);
                    break;
                case "70":
                    mnuBand125_Click(lblBand, null);
                    break;
                case "33":
                    mnuBand70_Click(lblBand, null);
                    break;
                case "23":
                    mnuBand33_Click(lblBand, null);
                    break;
                case "13":
                    mnuBand23_Click(lblBand, null);
                    break;
                case "9":
                    mnuBand13_Click(lblBand, null);
                    break;
                case "6cm":
                    mnuBand9_Click(lblBand, null);
                    break;
                case "3":
                    mnuBand6cm_Click(lblBand, null);
                    break;
            }
        }
        private void lblMode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.ToString() == "Left")
            {
                IncrementModeUp();
            }
            else
            {
                IncrementModeDown();
            }
        }
        /// <summary>
        /// PH_CWorDig reduces the current mode to CW, PH or DIG. Stepping up cycles CW to PH to DIG
        /// and back to CW. Any other result leaves the mode unchanged.
        /// </summary>
        private void IncrementModeUp()
        {
            switch (RigInterface.PH_CWorDig(Variables.currentMode))
            {
                case "CW":
                    mnuModePH_Click(lblMode, null);
                    break;
                case "PH":
                    mnuModeDIG_Click(lblMode, null);
                    break;
                case "DIG":
                    mnuModeCW_Click(lblMode, null);
                    break;
            }
        }
        /// <summary>
        /// Cycles in the opposite order, CW to DIG to PH and back to CW.
        /// </summary>
        private void IncrementModeDown()
        {
            switch (RigInterface.PH_CWorDig(Variables.currentMode))
            {
                case "CW":
                    mnuModeDIG_Click(lblMode, null);
                    break;
                case "PH":
                    mnuModeCW_Click(lblMode, null);
                    break;
                case "DIG":
                    mnuModePH_Click(lblMode, null);
                    break;
            }
        }
        private void postContestModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The date box, time box and their labels are shown or hidden together, and the menu
            // check follows PostContestMode.
            if (PostContestMode == false)
            {
                PostContestMode = true;
                txtEntryDate.Visible = true;
                txtEntryTimeOn.Visible = true;
                lblEntryDate.Visible = true;
                lblEntryTimeOn.Visible = true;
                postContestModeToolStripMenuItem.Checked = true;
            }
            else
            {
                PostContestMode = false;
                txtEntryDate.Visible = false;
                txtEntryTimeOn.Visible = false;
                lblEntryDate.Visible = false;
                lblEntryTimeOn.Visible = false;
                postContestModeToolStripMenuItem.Checked = false;
            }
        }
        private void txtEntryDate_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtEntryTimeOn_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtEntryDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace returns before any filtering, so deleting always works. The date and time
            // filter runs only if KeyChar is still nonzero after the generic keypress handler.
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }
            ThisFormTxtEntryKeypressGeneric(sender, e);
            if (e.KeyChar > 0)
            {
                StringFunctions.NumberForceDateTime(e, true);
            }
        }
        private void txtEntryTimeOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key handling as the date box: Backspace passes through, and the filter runs
            // only on a nonzero KeyChar.
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }
            ThisFormTxtEntryKeypressGeneric(sender, e);
            if (e.KeyChar > 0)
            {
                StringFunctions.NumberForceDateTime(e, true);
            }
        }
        private void txtEntryDate_Leave(object sender, EventArgs e)
        {
            // An empty date is accepted on leaving. An invalid one sends focus back to the box
            // before the message is shown.
            if (this.txtEntryDate.TextLength > 0)
            {
                if (StringFunctions.CheckValidDateTime(this.txtEntryDate.Text) == false)
                {
                    this.txtEntryDate.Focus();
                    MessageBox.Show(this.txtEntryDate.Text + " is an invalid date format.", "Invalid Date Format", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        private void txtEntryDate_Enter(object sender, EventArgs e)
        {
            // An empty box is seeded with the date of the last contact in the in-memory log, so
            // consecutive post-contest entries inherit it. With an empty log it uses today's UTC
            // date in yyyy/MM/dd format. The whole text is then selected, because setting
            // SelectionStart keeps the length already set, so typing replaces it.
            if (this.txtEntryDate.TextLength == 0)
            {
                if (QSOList.QSOlist.Count > 0)
                {
                    this.txtEntryDate.Text = QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldDateStr;
                }
                else
                {
                    this.txtEntryDate.Text = DateTime.UtcNow.ToString("yyyy/MM/dd");
                }
            }
            this.txtEntryDate.SelectionLength = this.txtEntryDate.TextLength;
            this.txtEntryDate.SelectionStart = 0;
        }
        private void txtEntryTimeOn_Enter(object sender, EventArgs e)
        {
            // Seeded the same way from the last contact's time-on, or from the current UTC time as
            // 24-hour HH:mm when the log is empty.
            if (this.txtEntryTimeOn.TextLength == 0)
            {
                if (QSOList.QSOlist.Count > 0)
                {
                    this.txtEntryTimeOn.Text = QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldTimeOnStr;
                }
                else
                {
                    this.txtEntryTimeOn.Text = DateTime.UtcNow.ToString("HH:mm");
                }
            }
            this.txtEntryTimeOn.SelectionLength = this.txtEntryTimeOn.TextLength;
            this.txtEntryTimeOn.SelectionStart = 0;
        }
        private void refreshRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            // The interval in milliseconds is shown as whole seconds, so 60000 appears as "60".
            string secondsText = (this.fileTimer.Interval / 1000).ToString("N0");
            System.Media.SystemSounds.Asterisk.Play();
            InputBox.Display("Refresh Rate", "The refresh rate determines how often your log file is checked to see if another client has updated it.  If so, the new data is loaded.\r\n\r\nYour log file is also checked for new entries from all clients and updated each time you enter a contact.\r\n\r\nFor fast entry response and crisp CW, the check is temporarily suspended while there are any characters in the Call field\r\nor while you are transmitting CW from the software.\r\n\r\nHigh refresh rates require more overhead and increase network traffic, so select a longer duration if you notice a lag on your system.\r\n\r\nA 60 second refresh rate is fine in most cases.\r\n\r\nPlease enter your desired refresh rate interval in seconds (between 60 and 5).", ref secondsText);
            int seconds = 0;
            int.TryParse(secondsText, out seconds);
            // Only 5 to 60 seconds changes the interval. For example, "30" sets 30000 ms, while
            // "3" or "90" leaves it unchanged but still copies the current interval to
            // MainWorker.RefreshRate. Text that is not a positive number changes nothing.
            if (seconds > 0)
            {
                if (seconds > 4 & seconds < 61)
                {
                    this.fileTimer.Interval = seconds * 1000;
                }
                MainWorker.RefreshRate = this.fileTimer.Interval;
            }
            fileTimer.Enabled = true;
        }
        private void resetCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A TCP network client cannot rebuild the file, so the handler stops before touching
            // the timer.
            if (NetworkLogging.TCPNetworkLogging == true && NetworkLogging.TCPNetworkClient == true)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, only the server " + NetworkBandAndChat.ServerName + " can perform this function.\r\n\r\nPlease either switch to the File Share Network method (Settings > Network) or have the server perform this function.", "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            fileTimer.Enabled = false;
            // The prompt is pre-filled with MainWorker.LastLoadedPrimaryKeyNumberIncrement. Text
            // that does not parse as an integer skips the rebuild.
            string newcounter = MainWorker.LastLoadedPrimaryKeyNumberIncrement.ToString();
            System.Media.SystemSounds.Asterisk.Play();
            InputBox.Display("Reset Counter", "Use this function to clear record numbers from your log file that are higher than the value you specify below.\r\n\r\nNote that after you execute this function, if you previously deleted QSO records below the number you enter,\r\nsome of your QSOs may be assigned new, lower record numbers.\r\n\r\n" + MainWorker.userPathFile + "\r\n\r\nTo prevent data loss, please close all other clients before continuing!\r\n\r\nPlease enter the highest record number that you would like to keep.\r\n\r\nALL RECORDS HIGHER THAN THE NUMBER THAT YOU ENTER BELOW WILL BE DELETED!", ref newcounter);
            int highestKept = 0;
            if ((int.TryParse(newcounter, out highestKept)))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The connection is closed and a backup taken before CreateNewAccessDatabase
                    // recreates the file at the same path. The in-memory QSOList is the only
                    // source of the records written back.
                    AccessDatabaseManager.CloseMDBConnection();
                    Backup.PrimaryBackup();
                    MainWorker.CreateNewAccessDatabase(MainWorker.userPathFile);
                    // The bar's maximum is the entered number, and each record that is kept
                    // advances it by one.
                    this.progressBar1.Maximum = highestKept;
                    this.progressBar1.Value = 0;
                    this.progressBar1.Visible = true;
                    foreach (VariablesQSORecord worked in QSOList.QSOlist)
                    {
                        // Records are re-added in in-memory order, and only those whose primary
                        // key is at or below the entered number are kept. Each passes through
                        // ADIF.FinalCheckBeforeAdding by reference before AddRecord.
                        if (worked.fldPrimaryKey <= highestKept)
                        {
                            VariablesQSORecord qso = worked;
                            ADIF.FinalCheckBeforeAdding(ref qso);
                            MainWorker.AddRecord(qso, 1);
                            this.progressBar1.Value += 1;
                        }
                    }
                    AccessDatabaseManager.CloseMDBConnection();
                    // The in-memory list and the list view are cleared only after the new file is
                    // written and closed, then OpenLogFile reloads them from that file.
                    // Multipliers, colors, scores and the main list are rebuilt from the reloaded
                    // data.
                    QSOList.QSOlist.Clear();
                    this.listView1.Items.Clear();
                    this.progressBar1.Visible = false;
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                    UpdateMultiplierListsOnLoad();
                    ColorSectionsWorkedOnLoad();
                    UpdateScoreLabels();
                    MainWorker.ListCallsInMainList(this, this.listView1, -1);
                    MainWorker.WriteEditDeleteFile(MainWorker.userPathFile, false);
                    TellTCPClientsAboutFileChange();
                }
                catch (Exception ex)
                {
                    // On failure the timer, progress bar and cursor are restored here. The lines
                    // after the catch restore the timer and cursor again on every path.
                    MessageBox.Show(ex.Message + "\r\n\r\nError during counter reset.");
                    fileTimer.Enabled = true;
                    this.progressBar1.Visible = false;
                    this.Cursor = Cursors.Default;
                }
            }
            this.Cursor = Cursors.Default;
            fileTimer.Enabled = true;
        }
        private void sortLogOnDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NetworkLogging.TCPNetworkLogging == true && NetworkLogging.TCPNetworkClient == true)
            {
                MessageBox.Show("This is a TCP Network client.  When using the TCP Network logging method, only the server " + NetworkBandAndChat.ServerName + " can perform this function.\r\n\r\nPlease either switch to the File Share Network method (Settings > Network) or have the server perform this function.", "Direct Database File Access is Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            fileTimer.Enabled = false;
            System.Media.SystemSounds.Asterisk.Play();
            // Only an OK answer proceeds. Cancel falls through to re-enable the timer and reset
            // the cursor.
            DialogResult res = MessageBox.Show(
"Use this function to sort your log by date and time.\r\n\r\nNote that after you execute this function, if you previously deleted QSO records, some of your QSOs may be assigned new, lower record numbers.\r\n\r\nBefore continuing, please close any other clients connected to:\r\n\r\n" +
MainWorker.userPathFile + ".\r\n\r\nOnce executed, this function can not be undone.  If you are uncertain, please first create a backup by clicking File > Export ADIF.\r\n\r\nPlease click OK to continue or Cancel to exit.", "Sort Log on Date", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (res.ToString() == "OK")
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The backup is taken before the ordered query reads the file into
                    // QSOListTemp.
                    Backup.PrimaryBackup();
                    //  Sort records and refill the temp records array
                    string q = "select * from tblcontacts order by fldDateStr, fldTimeOnStr";
                    MainWorker.RetrieveTempRecordsQuery(MainWorker.userPathFile, q);
                    // The file is rebuilt only when the sorted copy has exactly as many records as
                    // the in-memory log. A mismatch leaves the file unchanged and shows no
                    // message.
                    if (QSOListTemp.QSOlistTemp.Count == QSOList.QSOlist.Count)
                    {
                        AccessDatabaseManager.CloseMDBConnection();
                        MainWorker.CreateNewAccessDatabase(MainWorker.userPathFile);
                        // The maximum is one more than the record count, so the final increment
                        // never exceeds it.
                        this.progressBar1.Maximum = QSOListTemp.QSOlistTemp.Count + 1;
                        this.progressBar1.Value = 0;
                        this.progressBar1.Visible = true;
                        foreach (VariablesQSORecord worked in QSOListTemp.QSOlistTemp)
                        {
                            VariablesQSORecord qso = worked;
                            ADIF.FinalCheckBeforeAdding(ref qso);
                            MainWorker.AddRecord(qso, 1);
                            this.progressBar1.Value += 1;
                        }
                        AccessDatabaseManager.CloseMDBConnection();
                        QSOList.QSOlist.Clear();
                        this.listView1.Items.Clear();
                        this.progressBar1.Visible = false;
                        MainWorker.OpenLogFile(MainWorker.userPathFile);
                        UpdateMultiplierListsOnLoad();
                        ColorSectionsWorkedOnLoad();
                        UpdateScoreLabels();
                        MainWorker.ListCallsInMainList(this, this.listView1, -1);
                        MainWorker.WriteEditDeleteFile(MainWorker.userPathFile, false);
                        TellTCPClientsAboutFileChange();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n\r\nError sorting log file.");
                    fileTimer.Enabled = true;
                    this.progressBar1.Visible = false;
                    this.Cursor = Cursors.Default;
                }
            }
            fileTimer.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        private void tmrTest_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adds the record passed as e.Argument and increments both counters. It then compares the
        /// primary key assigned here with the number the file holds for the same call, date and
        /// time. For example, with key 120, a lookup of 118 gives "Open" and 121 gives "Update". An
        /// exception before the record is saved is passed on as e.Result, for RunWorkerCompleted to
        /// show; one after it leaves the result as it is.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                fileTimer.Enabled = false;
                accessingDatabase = true;
                VariablesQSORecord data = e.Argument as VariablesQSORecord;
                MainWorker.AddRecord(data, 0);
                MainWorker.LastLoadedPrimaryKeyNumberIncrement += 1;
                MainWorker.CCounter += 1;
                e.Result = "None";
                int lastusernumber = MainWorker.DetermineLastIndexNumberEntered(MainWorker.userPathFile, data.fldCall, data.fldDateStr, data.fldTimeOnStr);
                if (lastusernumber != data.fldPrimaryKey)
                {
                    if (lastusernumber < data.fldPrimaryKey)
                    {
                        e.Result = "Open";    // Another client missed this entry, reload entire file
                    }
                    else
                    {
                        e.Result = "Update";    // Another client entered this before us, update file
                    }
                }
                MainWorker.PostEnterProcessing(this, txtEntryCall, this.txtEntryFrequency);
            }
            catch (Exception ex) { e.Result = e.Result ?? ex; }
        }
        /// <summary>
        /// "None" only re-enables the timer and clears accessingDatabase. Any other result,
        /// including the error of a failed DoWork, which is shown first, reloads the log, "Open"
        /// by a full open and everything else by UpdateLogFile, and then rebuilds multipliers,
        /// colors, scores and the list. A failed reload is shown and left to the next file check,
        /// and the timer and accessingDatabase are reset in every case.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string result = e.Result as string;
                if (e.Result is Exception) { MessageBox.Show(((Exception)e.Result).Message + "\r\n\r\nError saving " + LastEnteredCall + " to the log file."); }
                if (result == "None")
                {
                    return;
                }
                if (result == "Open")
                {
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                }
                else
                {
                    MainWorker.UpdateLogFile(MainWorker.userPathFile);
                }
                UpdateMultiplierListsOnLoad();
                ColorSectionsWorkedOnLoad();
                UpdateScoreLabels();
                MainWorker.ListCallsInMainList(this, this.listView1, -1);
            }
            catch (Exception ex)
            {
                // The list may now differ from the file: a zero counter makes the next file check reload it in full.
                MainWorker.CCounter = 0;
                MessageBox.Show(ex.Message + "\r\n\r\nError reloading the log file.");
            }
            finally
            {
                fileTimer.Enabled = true;
                accessingDatabase = false;
            }
        }
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag is cleared on every press, so it always reflects only the latest mouse
            // button on the list.
            Listview1RightClickDetect = false;
            if (e.Button.ToString() == "Right")
            {
                Listview1RightClickDetect = true;
            }
        }
        private void fillFieldsWhenTabbingFromCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the setting, and the menu check is set from the flag afterwards so the two
            // always match.
            if (Variables.FillFieldsWhenTabbingFromCall == true)
            {
                Variables.FillFieldsWhenTabbingFromCall = false;
            }
            else
            {
                Variables.FillFieldsWhenTabbingFromCall = true;
            }
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Checked = Variables.FillFieldsWhenTabbingFromCall;
        }
        /// <summary>
        /// Band and mode are written only when the rig is not being polled; otherwise those boxes
        /// are left as they are. CW gets the three-digit report 599 and every other mode gets 59.
        /// The date comes from the UTC clock, and the time is copied from the lblTimeUTC text so it
        /// matches the displayed clock.
        /// </summary>
        private void FillFieldsWhenTabbingFromCallField()
        {
            /// <summary>
            /// Fill mode, band, rst etc.
            /// Match with what the rig has as band/mode
            /// </summary>
            if (!(RigInterface.PollingRig)) //  Do not overide with local parallel port
            {
                this.txtEntryBand.Text = Variables.currentBand;
                this.txtEntryMode.Text = Variables.currentMode;
            }
            if (Variables.currentMode == "CW")
            {
                this.txtEntryRSTR.Text = "599";
                this.txtEntryRSTS.Text = "599";
            }
            else
            {
                this.txtEntryRSTR.Text = "59";
                this.txtEntryRSTS.Text = "59";
            }
            this.txtEntryDate.Text = DateTime.UtcNow.ToString("yyyy/MM/dd");
            this.txtEntryTimeOn.Text = lblTimeUTC.Text;
        }
        private void listView1_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            // Reordering during form load is ignored, so restoring the saved layout does not mark
            // the order as changed.
            if (this.LoadingForm1 == false)
            {
                NeedToSaveColumnOrder = true;
            }
        }
        /// <summary>
        /// Each column's header text is stored as the key and its display position as the value.
        /// Two columns with the same header text would share one entry in MainListColumnOrder.xml.
        /// </summary>
        private void SaveColumnOrder()
        {
            UserPreferencesGeneric userPreferences = new UserPreferencesGeneric();
            for (int i = 0; i < this.listView1.Columns.Count; i++)
            {
                userPreferences.UpdateUserPreferences(this.listView1.Columns[i].Text, this.listView1.Columns[i].DisplayIndex.ToString());
            }
            userPreferences.SaveSettingsFile(MainWorker.userPathSettings + "\\MainListColumnOrder.xml");
        }
    }
}

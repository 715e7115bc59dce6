/*
 * Drives a 15-by-17 grid of map-square labels around a movable center point, recomputing their
 * text when the direction buttons shift that center, and swaps that grid for per-band multiplier
 * lists on request. Typing a grid square feeds bearing, distance and point calculations, and the
 * bearing label's own TextChanged handler may then rewrite the number as compass letters. Every
 * resize path ends in FormResize and then ResizeCleanup to re-anchor controls:
 * ResizeBegin/ResizeEnd, the Resize event and title-bar double-clicks caught in WndProc. The
 * remaining handlers open dialogs, toggle options, send network check messages and reset scoring,
 * column layouts and colors, pausing fileTimer around several modal steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        #region Miscellaneous Mouse Actions
        /// <summary>
        /// Builds the grid labels once and adds them to the form's Controls. A center latitude of
        /// -999 marks an unset center, so the user's own position is copied in first.
        /// </summary>
        private void CreateGridLabelControls()
        {
            if (MapCenterLatitude == -999)
            {
                MapCenterLatitude = Variables.userLatitude;
                MapCenterLongitude = Variables.userLongitude;
            }

            // The grid has 15 columns (iX) and 17 rows (iY), 255 labels in all. Column 7, row 8 is
            // the center cell.
            for (var iX = 0; iX < 15; iX++)
            {
                for (var iY = 0; iY < 17; iY++)
                {
                    var gridlbl = new Label();
                    gridlbl.Name = "lblSecGrid" + iX + iY;
                    gridlbl.Font = new Font("Arial", 13, FontStyle.Bold, this.Font.Unit);
                    // Each column steps 2 degrees of longitude and each row 1 degree of latitude,
                    // both decreasing as the index grows. For example, iX=0, iY=0 gives center
                    // longitude +14 and latitude +8, and iX=14, iY=16 gives -14 and -8.
                    gridlbl.Text = GridFunctions.DetermineGridsquareFromLongAndLat(MapCenterLongitude + (iX - 7) * -2, MapCenterLatitude + (iY - 8) * -1);
                    // Cells are 79 by 30 pixels, offset 10 pixels right and down from
                    // labelSectionTop's corner. For example, iX=2, iY=3 sits at Left+168, Top+100.
                    gridlbl.Left = (labelSectionTop.Left + (iX * 79) + 10);
                    gridlbl.Top = (labelSectionTop.Top + (iY * 30) + 10);
                    gridlbl.Width = 79;
                    gridlbl.Height = 30;
                    gridlbl.ForeColor = Color.DarkRed;
                    gridlbl.BackColor = this.BackColor;
                    gridlbl.Visible = true;
                    this.Controls.Add(gridlbl);
                }
            }
        }

        /// <summary>
        /// Reuses the existing labels and only rewrites their text for the current center. Index n
        /// runs column by column, so n = iX*17 + iY, and MainWorker.lblSecCtl must hold at least
        /// 255 labels in that order. lblSecAbbr is kept in step with the displayed text.
        /// </summary>
        private void UpdateGridLabels()
        {
            txtEntryCall.Focus();

            int n = 0;

            if (MapCenterLatitude == -999)
            {
                MapCenterLatitude = Variables.userLatitude;
                MapCenterLongitude = Variables.userLongitude;
            }

            for (var iX = 0; iX < 15; iX++)
            {
                for (var iY = 0; iY < 17; iY++)
                {
                    string GridLabel = GridFunctions.DetermineGridsquareFromLongAndLat(MapCenterLongitude + (iX - 7) * -2, MapCenterLatitude + (iY - 8) * -1);

                    MainWorker.lblSecCtl[n].Text = GridLabel;
                    MainWorker.lblSecAbbr[n] = GridLabel;

                    n++;
                }
            }

            // Colors are cleared before being reapplied, so a cell whose grid changed does not
            // keep the previous grid's highlight.
            OtherMultiplierLists.ResetSectionColors(this);
            OtherMultiplierLists.ColorSectionsOnLoad(this);
        }

        private void btnNorth_Click(object sender, EventArgs e)
        {
            // One row north is +1 degree, matching the per-row step used in UpdateGridLabels, so
            // the whole grid shifts by exactly one cell.
            MapCenterLatitude += 1;
            UpdateGridLabels();
            txtEntryCall.Focus();
        }

        private void btnWest_Click(object sender, EventArgs e)
        {
            // West adds 2 degrees and East subtracts 2, one column each, consistent with columns
            // further left carrying larger longitude values.
            MapCenterLongitude += 2;
            UpdateGridLabels();
            txtEntryCall.Focus();
        }

        private void btnEast_Click(object sender, EventArgs e)
        {
            MapCenterLongitude -= 2;
            UpdateGridLabels();
            txtEntryCall.Focus();
        }

        private void btnSouth_Click(object sender, EventArgs e)
        {
            MapCenterLatitude -= 1;
            UpdateGridLabels();
            txtEntryCall.Focus();
        }
        #endregion

        #region DisplayGridSquares
        /// <summary>
        /// Checking the box shows the ten per-band grid lists with their band and status labels,
        /// and hides the map-grid labels. Unchecking does the reverse.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            txtEntryCall.Focus();

            lstGridW6.Visible = checkBox2.Checked;
            lstGridW2.Visible = checkBox2.Checked;
            lstGridW125.Visible = checkBox2.Checked;
            lstGridW70.Visible = checkBox2.Checked;
            lstGridW33.Visible = checkBox2.Checked;
            lstGridW23.Visible = checkBox2.Checked;
            lstGridW13.Visible = checkBox2.Checked;
            lstGridW9.Visible = checkBox2.Checked;
            lstGridW6cm.Visible = checkBox2.Checked;
            lstGridW3.Visible = checkBox2.Checked;
            lbl6.Visible = checkBox2.Checked;
            lbl2.Visible = checkBox2.Checked;
            lbl125.Visible = checkBox2.Checked;
            lbl70.Visible = checkBox2.Checked;
            lbl33.Visible = checkBox2.Checked;
            lbl23.Visible = checkBox2.Checked;
            lbl13.Visible = checkBox2.Checked;
            lbl9.Visible = checkBox2.Checked;
            lbl6cm.Visible = checkBox2.Checked;
            lbl3.Visible = checkBox2.Checked;
            lblStatus6.Visible = checkBox2.Checked;
            lblStatus2.Visible = checkBox2.Checked;
            lblStatus125.Visible = checkBox2.Checked;
            lblStatus70.Visible = checkBox2.Checked;
            lblStatus33.Visible = checkBox2.Checked;
            lblStatus23.Visible = checkBox2.Checked;
            lblStatus13.Visible = checkBox2.Checked;
            lblStatus9.Visible = checkBox2.Checked;
            lblStatus6cm.Visible = checkBox2.Checked;
            lblStatus3.Visible = checkBox2.Checked;

            // 255 is the full 15-by-17 grid count built by CreateGridLabelControls.
            for (int n = 0; (n < 255); n++)
            {
                if (checkBox2.Checked)
                {
                    MainWorker.lblSecCtl[n].Visible = false;
                }
                else
                {
                    MainWorker.lblSecCtl[n].Visible = true;
                }
            }

            // The explanatory message is shown only once per run, because ShowMessageboxBandList
            // is set after the first showing. It appears only when more than one rover grid has
            // been activated. fileTimer is paused while the modal box is open.
            if (checkBox2.Checked && (Variables.userOther1 == "CQ World Wide VHF") && (OtherMultiplierLists.RoverGridsActivated.Count > 1) && !ShowMessageboxBandList)
            {
                fileTimer.Enabled = false;
                MessageBox.Show("For CQ World Wide VHF, since grid multipliers are counted for every grid you activate, only multipliers worked in your current grid as entered in Setup are listed.", "Displaying Multipliers in Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ShowMessageboxBandList = true;
                fileTimer.Enabled = true;
            }
        }
        #endregion

        #region CalculateBearingsAndDistances
        /// <summary>
        /// Recomputes bearing, distance and points whenever the grid field changes. Any exception
        /// is swallowed, so a half-typed or malformed grid leaves the labels as last set, apart
        /// from the points label reset to "Points: ".
        /// </summary>
        private void txtEntryGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CheckForNewLabelDisplay();

                lblFormPoints.Text = "Points: ";

                // At least four characters are needed before conversion. Shorter input only resets
                // the points label.
                if (txtEntryGrid.TextLength > 3)
                {
                    var LatPrevOp = GridFunctions.ConvertGridToLatitude(txtEntryGrid.Text);
                    var LonPrevOp = GridFunctions.ConvertGridToLongitude(txtEntryGrid.Text);

                    var LatUser = GridFunctions.ConvertGridToLatitude(Variables.userGrid);
                    var LonUser = GridFunctions.ConvertGridToLongitude(Variables.userGrid);

                    // The bearing target comes from Variables.userLatitude/userLongitude, while
                    // the distance below uses the position converted from Variables.userGrid.
                    lblFormBearing.Text = "Bearing: " + MainWorker.CalculateBearing(LatPrevOp, LonPrevOp, Variables.userLatitude, Variables.userLongitude).ToString("N0");

                    // The distance is multiplied by 1.609344, the miles-to-kilometers factor, so
                    // CalculateDistance's result is treated as miles.
                    var totalDistanceTLK = MainWorker.CalculateDistance(LatPrevOp, LonPrevOp, LatUser, LonUser) * 1.609344;

                    lblFormMiles.Text = "Kilometers: " + totalDistanceTLK.ToString("N0");

                    // The cast applies before the division, so this is integer division. For
                    // example, 1234.7 km becomes 1234/500 = 2, giving 3 points, and anything under
                    // 500 km scores 1 point.
                    int TLKpoints = 1 + (int)totalDistanceTLK / 500;

                    lblFormPoints.Text = "Points: " + TLKpoints.ToString();
                    txtEntryPoints.Text = TLKpoints.ToString();

                    // The contact is plotted only for an exactly four-character grid with a call
                    // sign present. Appending "ll" turns it into a six-character grid so the
                    // six-character center converters can be used. The longitude's sign is flipped
                    // before it is passed to the map.
                    if (TelvalinExtensions.IsWorldMapActive && txtEntryCall.TextLength > 0 && txtEntryGrid.Text.Length == 4)
                    {
                        var latContact = GridFunctions.ConvertSixDigitGridToLatCenter(txtEntryGrid.Text + "ll");
                        var lonContact = GridFunctions.ConvertSixDigitGridToLongCenter(txtEntryGrid.Text + "ll");

                        MiscellaneousFunctions.PlotLocationOnWorldMap(latContact, lonContact * -1, txtEntryCall.Text, true, 900000, false, false, false, "red-pin.png", RigInterface.strFrequency, Variables.currentBand, Variables.currentMode);
                    }
                }
            }
            catch
            {
                // Don't do anything
            }
        }

        #endregion

        #region ShowGridAndSectionCounts
        /// <summary>
        /// Shows a per-band summary in lblPossibleDuplicates. It counts logged QSOs whose fldBand
        /// string exactly equals band, and reads that band's multiplier-list count. For a band
        /// string with no matching branch, the grid count stays an empty string.
        /// </summary>
        private void GridAndSectionCount(string band)
        {
            string GridCount = "";

            var qsos = 0;
            for (var index = 0; index < QSOList.QSOlist.Count; index++)
            {
                if (QSOList.QSOlist[index].fldBand == band)
                {
                    qsos += 1;
                }
            }

            if (band == "6")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers6.Count.ToString();
            }

            if (band == "2")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers2.Count.ToString();
            }

            if (band == "1.25")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers125.Count.ToString();
            }

            if (band == "70")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers70.Count.ToString();
            }

            if (band == "33")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers33.Count.ToString();
            }

            if (band == "23")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers23.Count.ToString();
            }

            if (band == "13")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers13.Count.ToString();
            }

            if (band == "9")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers9.Count.ToString();
            }

            if (band == "6cm")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers6cm.Count.ToString();
            }

            if (band == "3")
            {
                GridCount = OtherMultiplierLists.OtherMultipliers3.Count.ToString();
            }

            lblPossibleDuplicates.Text = "Band = " + band + "\r\n" + "Grids = " + GridCount + "\r\n" + "QSOs = " + qsos.ToString();
        }

        /// <summary>
        /// Each band label's hover event passes the band string used in QSO records, for example
        /// "1.25" and "6cm" rather than the label suffix.
        /// </summary>
        private void lbl6_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("6");
        }

        private void lbl2_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("2");
        }

        private void lbl125_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("1.25");
        }

        private void lbl70_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("70");
        }

        private void lbl33_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("33");
        }

        private void lbl23_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("23");
        }

        private void lbl13_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("13");
        }

        private void lbl9_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("9");
        }

        private void lbl6cm_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("6cm");
        }

        private void lbl3_MouseHover(object sender, EventArgs e)
        {
            GridAndSectionCount("3");
        }
        #endregion

        #region resetPointsForCurrentContestToolStripMenuItem
        /// <summary>
        /// Rescores every logged QSO for the current contest after confirmation. fileTimer is
        /// paused during the dialog and the rewrite, and re-enabled whether the answer is Yes or
        /// No.
        /// </summary>
        private void resetPointsForCurrentContestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            DialogResult = MessageBox.Show("Proceeding will recalculate your QSO points for your currently selected contest." + ShortCodes.cr + ShortCodes.cr + "Are you sure you would like to proceed?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (DialogResult == DialogResult.Yes)
            {
                int i;
                for (i = 0; (i <= (QSOList.QSOlist.Count - 1)); i++)
                {
                    // Each contact's points come only from its received grid and the user's
                    // current grid, so earlier per-contact values are overwritten.
                    QSOList.QSOlist[i].fldPoints = OtherMultiplierLists.ScoreContact(QSOList.QSOlist[i].fldGridR, Variables.userGrid);
                }

                // After the list is saved, the log is reopened and rewritten, then multipliers,
                // section colors, score labels and the main list view are rebuilt from the updated
                // data, in that order.
                MainWorker.SaveCompleteQSOList();

                MainWorker.OpenLogFile(MainWorker.userPathFile);
                MainWorker.WriteEditDeleteFile(MainWorker.userPathFile, false);

                UpdateMultiplierListsOnLoad();
                ColorSectionsWorkedOnLoad();

                UpdateScoreLabels();

                MainWorker.ListCallsInMainList(this, listView1, -1);
            }

            fileTimer.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Runs only while TCP network logging is on and this machine is a client, and each tick
        /// sends a check request to the server.
        /// </summary>
        private void tmrTCPCheckRequest_Tick(object sender, EventArgs e)
        {
            if (!(NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient))
                return;

            NBaC.SendFromClientToServer("<BOR><NTWK><CHECK>");
        }

        /// <summary>
        /// The server side tells its clients the current record count and last loaded key
        /// increment, so they can detect a changed log file. It does nothing on a client or when
        /// networking is off.
        /// </summary>
        private void TellTCPClientsAboutFileChange()
        {
            if (NetworkLogging.TCPNetworkLogging && !NetworkLogging.TCPNetworkClient)
                NBaC.SendFromServerToClients("<BOR><NTWK><FROM>" + NetworkBandAndChat.thisClientName + "</FROM><TRANSACTION>CHECK</TRANSACTION><XMLDATA><COUNT>" + MainWorker.CCounter + "</COUNT><LAST>" + MainWorker.LastLoadedPrimaryKeyNumberIncrement + "</LAST></XMLDATA><EOR>");
        }

        /// <summary>
        /// Beeps, shows a donation prompt, and opens the donation page in the default browser only
        /// if Yes is chosen.
        /// </summary>
        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Media.SystemSounds.Beep.Play();

            var donationMessage = "In response to the often asked question, for which Jane and I are extremely grateful..." + ShortCodes.cr + ShortCodes.cr + @"'I know your upgrades are free, but I also realize how much time and effort coding enhancements and new programs takes and that your pricing policy doesn't fully reflect that. Can I send you something to show my appreciation for your continued efforts?'" + ShortCodes.cr + ShortCodes.cr + @"Yes, thanks so much, your continued support in any amount is very welcome and deeply appreciated!" + ShortCodes.cr + ShortCodes.cr;
            donationMessage = donationMessage + @"Please click Yes to easily donate on line, or send cash, a check or money order, payable to Telvalin Inc. to:";

            string TelvalinDonationAddress = ShortCodes.cr + ShortCodes.cr + "Pat Sample" + ShortCodes.cr + "100 Example Rd" + ShortCodes.cr + "Sampletown, ST, 00000" + ShortCodes.cr + ShortCodes.cr;

            if (MessageBox.Show(donationMessage + TelvalinDonationAddress + @"Thanks so much for your continued support!", @"Thanks so much for your continued support!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start("http://www.hamlogger.example/donations.html");
            }
        }

        /// <summary>
        /// Enter is marked handled and then routed to the spot list's click handler, so pressing
        /// Enter acts like clicking the selected spot.
        /// </summary>
        private void lvDXSpot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                lvDXSpot_Click(sender, e);
            }
        }

        /// <summary>
        /// fileTimer is paused while the modal uploader dialog is open.
        /// </summary>
        private void webUploadContestStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;

            var upload = new frmWebContestUploaderOther();
            upload.ShowDialog();

            fileTimer.Enabled = true;
        }

        /// <summary>
        /// Flips the menu item's check state by hand, then refreshes the time labels so the rate
        /// display reflects the new setting.
        /// </summary>
        private void qSOsHrRateThisPCOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!qSOsHrRateThisPCOnlyToolStripMenuItem.Checked)
            {
                qSOsHrRateThisPCOnlyToolStripMenuItem.Checked = true;
            }
            else
            {
                qSOsHrRateThisPCOnlyToolStripMenuItem.Checked = false;
            }

            UpdateTimeLabels();
        }

        /// <summary>
        /// Converts a numeric bearing into compass letters when that option is on. Substring(9)
        /// skips the nine characters of "Bearing: ". Once the text holds letters, the re-entrant
        /// TextChanged call fails TryParse and stops there.
        /// </summary>
        private void lblFormBearing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Variables.BearingAsCompassPoint && lblFormBearing.Text.Length > 8)
                {
                    if (double.TryParse(lblFormBearing.Text.Substring(9, lblFormBearing.Text.Length - 9), out var bearingTLK))
                    {
                        var bearingLetters = MiscellaneousFunctions.ConvertBearingToLetters(bearingTLK);
                        FormFunctions.SetTextToControl(this, lblFormBearing, "Bearing: " + bearingLetters, 0, true);
                    }
                }
            }
            catch
            {
                // Don't do anything
            }
        }

        /// <summary>
        /// After the settings dialog closes, a separate results form is opened only if none is
        /// showing, the feature is enabled and separate-form display is selected. It is owned by
        /// this form so it stays with it.
        /// </summary>
        private void superCheckPartialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmSCPSet = new frmSuperCPSettings();
            frmSCPSet.ShowDialog();

            if (SuperCheckPartial.currentlyShowingForm == false && SuperCheckPartial.SCPEnabled && SuperCheckPartial.showResultsOnSeparateForm)
            {
                var frmSCPTemp = new frmSCP(txtEntryCall) { Owner = this };
                frmSCPTemp.Show();
                txtEntryCall.Focus();
            }
        }

        /// <summary>
        /// NeedToSaveColumnWidth is cleared before the width file is deleted. The restart notice
        /// appears only if the file existed, because defaults take effect on the next start.
        /// </summary>
        private void widthsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure that you want to reset your column widths to default?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                NeedToSaveColumnWidth = false;

                if (ApplicationPath.FileExists(MainWorker.userPathSettings + "\\MainListColumnWidth.xml"))
                {
                    ApplicationPath.DeleteFile(MainWorker.userPathSettings + "\\MainListColumnWidth.xml");
                    MessageBox.Show("Please close and restart this program to complete the default reset.", "Please Close and Restart", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Same pattern as the width reset, but for the column-order file, and this path leaves
        /// NeedToSaveColumnWidth unchanged.
        /// </summary>
        private void orderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure that you want to reset your column order to default?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ApplicationPath.FileExists(MainWorker.userPathSettings + "\\MainListColumnOrder.xml"))
                {
                    ApplicationPath.DeleteFile(MainWorker.userPathSettings + "\\MainListColumnOrder.xml");
                    MessageBox.Show("Please close and restart this program to complete the default reset.", "Please Close and Restart", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void Form1_ResizeBegin(object sender, EventArgs e)
        {
            FormResize.UserManualResizeBegin(this);
        }

        /// <summary>
        /// Form size mode 1 passes true for the third FormResize flag and the other modes pass
        /// false. Afterwards controls are re-anchored and the column-width save flag is cleared.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            if (Variables.userFormSize == 1)
            {
                FormResize.UserManualResizeEnd(this, true, true, true, true);
            }
            else
            {
                FormResize.UserManualResizeEnd(this, true, true, false, true);
            }

            ResizeCleanup();
            NeedToSaveColumnWidth = false;
        }

        /// <summary>
        /// Focus returns to the call field after each button action so typing can continue.
        /// </summary>
        private void btnSpotLast_Click(object sender, EventArgs e)
        {
            MainWorker.SpotLast(lblDialogue);
            txtEntryCall.Focus();
        }

        private void preContestChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.hamlogger.example/help/contestchecklist.html");
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Unable to Retrieve Web Page", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Forms shown with ShowDialog are not disposed on close, so this one is disposed
        /// explicitly.
        /// </summary>
        private void applicationProgramInterfaceAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var formAPI = new frmN3FJPTCP();
            formAPI.ShowDialog();
            formAPI.Dispose();
        }

        private void historyFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHistoryFile HF = new frmHistoryFile();
            HF.ShowDialog();
        }

        private void transferViaAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            N3FJPAPIClient.AddDirect("TRUE");
        }

        private void dXSpotsSummaryGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDXSpottingGraph2 DXGraph = new frmDXSpottingGraph2();
            DXGraph.Show();
        }

        /// <summary>
        /// Clicking the dialogue label logs the contact, but only when a call sign has been
        /// entered.
        /// </summary>
        private void lblDialogue_Click(object sender, EventArgs e)
        {
            if (txtEntryCall.TextLength > 0)
            {
                LogTheContact();
            }
        }

        private void lblFormBearing_Click(object sender, EventArgs e)
        {
            MainWorker.LabelBearingLongPath(lblFormBearing);
        }

        /// <summary>
        /// Copies a one-line summary of the current entry to the clipboard. Clipboard.SetText can
        /// throw when the clipboard cannot be opened, and that is ignored.
        /// </summary>
        private void lblEntryCall_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("Trying: " + txtEntryCall.Text + ", " + txtEntryCountryWorked.Text + ", " + txtEntryFrequency.Text + ", " + txtEntryBand.Text + " " + txtEntryMode.Text + "!");
            }
            catch
            {
                // Don't do anything
            }
        }

        private void lblOperatingTime_Click(object sender, EventArgs e)
        {
            MainWorker.UpdateOpTimeClockFromQuestion();
            UpdateTotalOperatingTime();
            txtEntryCall.Focus();
        }

        /// <summary>
        /// Routes to the same uploader handler as the web-upload menu item, so both menu entries
        /// behave identically.
        /// </summary>
        private void n3FJPHTMLFormattedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webUploadContestStatusToolStripMenuItem_Click(sender, e);
        }

        private void otherOnlineScoreSitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;

            var upload = new frmWebContestUploaderOther();
            upload.ShowDialog();

            fileTimer.Enabled = true;
        }

        private void spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWorker.ToggleSpotStationsOnEntry(this, lblDialogue, spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem);
        }

        private void jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWorker.ToggleJumpToNextDXSpotOnEntry(this, lblDialogue, jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem);
        }

        private void bandMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The band map receives the entry text boxes so it can fill them directly, and is
            // owned by this form.
            var frmBM = new frmBandMap(txtEntryCall, txtEntryFrequency, txtEntryDate, txtEntryTimeOn, txtEntryBand, txtEntryMode, txtEntryNameR, txtEntryComments, txtEntryState, txtEntryCountyR) { Owner = this };
            frmBM.Show();
            txtEntryCall.Focus();
        }

        private void largeDXSpotsFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSeparateDXForm();
        }

        private void shortcutListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWorker.DisplayShortcutListForm(this);
        }

        /// <summary>
        /// Ignored while LoadingForm1 is true, so resize events raised during startup do not run
        /// the resize logic. Mode 1 passes true for the last two flags, other modes pass false.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (LoadingForm1 == false)
            {
                if (Variables.userFormSize == 1)
                {
                    FormResize.FormMaximizeButtonEvent(this, MouseButtons, true, true, true);
                }
                else
                {
                    FormResize.FormMaximizeButtonEvent(this, MouseButtons, true, false, false);
                }

                ResizeCleanup();
            }
        }

        /// <summary>
        /// Catches a double-click on the non-client area, such as the title bar, and runs the
        /// program's own double-click sizing instead. Setting Result to zero and returning skips
        /// base.WndProc, so Windows' default maximize/restore on that double-click does not happen.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                if (Variables.userFormSize == 1)
                {
                    FormResize.FormDoubleClickEvent(this, true);
                }
                else
                {
                    FormResize.FormDoubleClickEvent(this, false);
                }

                ResizeCleanup();
                m.Result = IntPtr.Zero;
                return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Returns true when the form already matches the primary screen's working area. If not,
        /// the user may snap it there. Declining either question returns false, and a declined
        /// second question leaves the new size in place without saving.
        /// </summary>
        private bool CheckFormWidthAndHeight()
        {
            if (Width != Screen.PrimaryScreen.WorkingArea.Width || Height != Screen.PrimaryScreen.WorkingArea.Height)
            {
                if (MessageBox.Show("The height and width of the form must match the height and width of your primary screen's working area." + ShortCodes.cr + ShortCodes.cr + "Form Height = " + Height.ToString() + ShortCodes.cr + "Screen Height = " + Screen.PrimaryScreen.WorkingArea.Height.ToString() + ShortCodes.cr + ShortCodes.cr + "Form Width = " + Width.ToString() + ShortCodes.cr + "Screen Width = " + Screen.PrimaryScreen.WorkingArea.Width.ToString() + ShortCodes.cr + ShortCodes.cr + "Do you wish to set AC Log to your screen dimensions now?", "Correct Dimensions", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    object sender = new object();
                    var e = new EventArgs();

                    // The form is moved to the working-area origin first. The size change is
                    // wrapped in the ResizeBegin/ResizeEnd handlers so the same scaling runs as
                    // for a manual drag.
                    Left = Screen.PrimaryScreen.WorkingArea.Left;
                    Top = Screen.PrimaryScreen.WorkingArea.Top;
                    Form1_ResizeBegin(sender, e);
                    Width = Screen.PrimaryScreen.WorkingArea.Width;
                    Height = Screen.PrimaryScreen.WorkingArea.Height;
                    Form1_ResizeEnd(sender, e);

                    // DoEvents lets the form repaint at its new size before the user is asked
                    // whether it fills the monitor.
                    Application.DoEvents();

                    if (MessageBox.Show("Form size updated.  Do you wish to proceed?" + ShortCodes.cr + ShortCodes.cr + "If the form is accurately filling your monitor, please click Yes to continue.  Otherwise, your customizations may not display properly after you close and restart AC Log.", "Proceed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Settings are saved only after the user confirms the new size.
                        MainWorker.SaveSettings();
                        return true;
                    }

                    return false;
                }

                return false;
            }

            return true;
        }

        private void ResizeCleanup()
        {
            menuStrip1.Top = 0; // Stay on top during resize
            // Re-aligns the recent-contact controls vertically with lblRecentContacts, and the
            // partial-call checkbox with label4, because resizing may have moved those reference
            // labels.
            FormResize.PositionControlOnControlVerticalOffset(radioButtonLast20, lblRecentContacts, 0, true);
            FormResize.PositionControlOnControlVerticalOffset(radioButtonAl, lblRecentContacts, 0, true);
            FormResize.PositionControlOnControlVerticalOffset(checkBox1, lblRecentContacts, 0, true);
            FormResize.PositionControlOnControlVerticalOffset(btnFind, lblRecentContacts, 2, false);
            FormResize.PositionControlOnControlVerticalOffset(chkAnyPortionOfCall, label4, 0, true);

            // Only form size mode 1 shrinks the menu font to fit its control.
            if (Variables.userFormSize == 1)
            {
                FormResize.ScaleDownFontToControlSize(menuStrip1);
            }
        }

        private void resetColorsToLightThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation, the theme's colors are reset, then reapplied to the form, then
            // the worked-section colors are redrawn so they match the new palette.
            if (DarkMode.VerifyResetMessage(lblDialogue) == true)
            {
                DarkMode.ResetLightThemeColors();
                AssignColors(false);
                ColorSectionsWorkedOnLoad();
            }
        }

        private void resetColorsToDarkThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DarkMode.VerifyResetMessage(lblDialogue) == true)
            {
                DarkMode.ResetDarkThemeColors();
                AssignColors(false);
                ColorSectionsWorkedOnLoad();
            }
        }

        private void grayLineMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is constructed with this form as its argument, and nothing further is done
            // with the instance here.
            new SolarTerminatorForm(this);
        }

        private void askJulietChatbotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Juliet(this);
        }

        private void thirdPartyAcknowledgementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ThirdPartyAcknowledgementsForm(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only during an explicit dispose, then
            // lets the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

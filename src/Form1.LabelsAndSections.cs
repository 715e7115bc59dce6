/*
 * Builds and refreshes the main logging form's labels, section grid and entry checks from shared
 * contest state in MainWorker, QSOList, OtherMultiplierLists and Variables. On load,
 * AssignLabelsAndEventsOnLoad records every top-level "lblSec" label and its index, and that count
 * (MainWorker.SectionCounter) later bounds section lookups. UpdateScoreLabels calls
 * UpdateTimeLabels, and both push the label text they show to WebContestStatusUploader, so the
 * uploaded figures match the screen. PreLogCheck and CheckClass gate logging by setting
 * lblDialogue, beeping or showing a message box and returning false. tmrOnStartAfterLoad_Tick runs
 * once after load to show the splash and settings, open the telnet link and open optional owned
 * windows.
 */
using System;
using System.Collections;
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using FENVIDEX_ContestLogger;

namespace ZalleDor
{
    public partial class Form1
    {
        private void PopulateExchangeLabels()
        {
            // The operator's own exchange: call from settings, a fixed "RS(T)" class caption, and
            // the user's grid shown in the section slot.
            lblUrCall.Text = Variables.userCall;
            lblUrClass.Text = "RS(T)";
            lblUrSec.Text = Variables.userGrid;
        }

        private void AssignLabelsAndEventsOnLoad()
        {
            //wire up mouse events for Section labels
            int section = 0;
            // Only the form's direct children are enumerated, so a matching label or text box
            // inside a panel or group box is not wired. The section index follows the order of the
            // Controls collection.
            IEnumerator controlenum = this.Controls.GetEnumerator();
            while (controlenum.MoveNext())
            {
                if (controlenum.Current is Label)
                {
                    Label lbl = (Label)controlenum.Current;
                    if (lbl.Name.StartsWith("lblSec"))
                    {
                        // Index i in lblSecAbbr and lblSecCtl refers to the same label. The
                        // abbreviation is stored upper-cased, so comparisons against it must use
                        // upper-case text.
                        MainWorker.lblSecAbbr[section] = lbl.Text.ToUpper();
                        MainWorker.lblSecCtl[section] = lbl;
                        // MouseMove is used for the hover display, so SectionMouseHover runs again
                        // on each mouse movement over the label, not only once on entry.
                        lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(SectionMouseHover);
                        lbl.MouseClick += new System.Windows.Forms.MouseEventHandler(SectionMouseClick);
                        section++;
                    }
                }

                if (controlenum.Current is TextBox)
                {
                    TextBox textBox = (TextBox)controlenum.Current;
                    if (textBox.Name.StartsWith("txtEntry"))
                    {
                        // Every "txtEntry…" box shares the same generic Enter and Leave handlers,
                        // alongside any specific handler such as txtEntryTimeOn_Leave.
                        textBox.Enter += new EventHandler(this.TextEntryGenericEnterEvent);
                        textBox.Leave += new EventHandler(this.TextEntryGenericLeaveEvent);
                    }
                }
            }
            // The count of "lblSec" labels found becomes the section count. It sizes later loops
            // such as LookupFullSectionName, so this method must run before them.
            MainWorker.SectionCounter = section;
        }

        private void AssignColors(bool adjustfonts = true)
        {

            DarkMode.ColorContestConfigurable(this, listView1, lvDXSpot, adjustfonts);
        }

        private void lblRecentContacts_Click(object sender, EventArgs e)
        {
            MainWorker.CopyLastContactToClipboard();
        }

        private void ColorSectionsWorkedSingle(string section)
        {
            OtherMultiplierLists.ColorSectionsSingle(this, section);
        }

        private void ColorSectionsWorkedOnLoad()
        {
            OtherMultiplierLists.ColorSectionsOnLoad(this);
        }

        private void txtEntryTimeOn_Leave(object sender, EventArgs e)
        {
            // A bare four-digit time is given a colon, for example "0915" becomes "09:15", before
            // it is validated. Text already holding a colon, or of any other length, is validated
            // as typed.
            if (txtEntryTimeOn.TextLength == 4 && txtEntryTimeOn.Text.IndexOf(":") == -1)
                txtEntryTimeOn.Text = txtEntryTimeOn.Text.Substring(0, 2) + ":" + txtEntryTimeOn.Text.Substring(2, 2);

            // An empty field is accepted here and only non-empty text is validated. In
            // post-contest mode PreLogCheck still rejects an empty or invalid time.
            if (txtEntryTimeOn.TextLength > 0 && !StringFunctions.CheckValidDateTime(txtEntryTimeOn.Text))
            {
                // Focus is set before the modal message, so the cursor is back in the time box
                // once the message is dismissed.
                txtEntryTimeOn.Focus();
                MessageBox.Show(txtEntryTimeOn.Text + " is an invalid time format.", "Invalid Time Format.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void UpdateScoreLabels()
        {
            // The first score label is the raw number of logged contacts, formatted with group
            // separators (for example 1234 becomes "1,234").
            FormFunctions.SetTextToControl(this, lblQSO1, QSOList.QSOlist.Count.ToString("N0"), 0, true);

            int multipliers = OtherMultiplierLists.TotalMultipliers();

            // Contact points are cast to int, which drops any fractional part before display.
            int total = (int)MainWorker.TotalContactPoints;

            FormFunctions.SetTextToControl(this, this.lblQSO2, total.ToString("N0"), 0, true);
            FormFunctions.SetTextToControl(this, this.lblQSO3, multipliers.ToString("N0"), 0, true);

            // The final score label shows the same contact-point total as lblQSO2. The multiplier
            // count in lblQSO3 does not enter it.
            FormFunctions.SetTextToControl(this, this.lblQSO4, total.ToString("N0"), 0, true);

            UpdateTimeLabels();//updates qso rate last 20 and last 60 minutes

            MainWorker.TotalScore = Convert.ToDouble(this.lblQSO4.Text);
            
            // The next serial-number label is refreshed after each score update, because logging a
            // contact changes the count it is derived from.
            FormFunctions.SetTextToControl(this, this.lblSerialNext, MainWorker.DetermineSerialNumberSent(true), 0, true);

            WebContestStatusUploader.ValueScore1 = lblQSO1.Text;
            WebContestStatusUploader.ValueScore2 = lblQSO2.Text;
            WebContestStatusUploader.ValueScore3 = lblQSO3.Text;
            WebContestStatusUploader.ValueScore4 = lblQSO4.Text;
            WebContestStatusUploader.Q20 = lblQSO20.Text;
            WebContestStatusUploader.Q60 = lblQSO60.Text;

            // Each band status label reads "contacts / multipliers" for that band, for example "12
            // / 5". The band key strings must match the keys used by TotalMultipliersThisBand.
            FormFunctions.SetTextToControl(this, lblStatus6, OtherMultiplierLists.TotalContacts6.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("6").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus2, OtherMultiplierLists.TotalContacts2.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("2").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus125, OtherMultiplierLists.TotalContacts125.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("1.25").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus70, OtherMultiplierLists.TotalContacts70.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("70").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus33, OtherMultiplierLists.TotalContacts33.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("33").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus23, OtherMultiplierLists.TotalContacts23.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("23").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus13, OtherMultiplierLists.TotalContacts13.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("13").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus9, OtherMultiplierLists.TotalContacts9.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("9").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus6cm, OtherMultiplierLists.TotalContacts6cm.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("6cm").ToString(), 4, true);
            FormFunctions.SetTextToControl(this, lblStatus3, OtherMultiplierLists.TotalContacts3.ToString() + " / " + OtherMultiplierLists.TotalMultipliersThisBand("3").ToString(), 4, true);

        }

        private void UpdateTimeLabels()//called from UpdateScoreLabels
        {
            // Two rate counters: contacts in the last 20 minutes (later scaled to an hourly
            // figure) and contacts in the last 60 minutes.
            int last20 = 0;
            int last60 = 0;
            DateTime contactTime = Convert.ToDateTime("1900/01/01");

            // The host name is compared with each contact's stored computer name when the "this PC
            // only" rate option is checked.
            string thisPC = System.Net.Dns.GetHostName();
            // The log is walked from its last row backwards, so the scan can stop at the first
            // contact that is too old.
            for (int row = QSOList.QSOlist.Count - 1; row > -1; row--)
            {
                // The row's date and time strings are joined and parsed. Rows that fail to parse
                // are skipped and are not counted in either rate.
                if (DateTime.TryParse(QSOList.QSOlist[row].fldDateStr + " " + QSOList.QSOlist[row].fldTimeOnStr, out contactTime))
                {
                    // With the menu option unchecked, every parsed row counts. With it checked,
                    // only rows logged from this computer count.
                    if (!this.qSOsHrRateThisPCOnlyToolStripMenuItem.Checked || (this.qSOsHrRateThisPCOnlyToolStripMenuItem.Checked && QSOList.QSOlist[row].fldComputerName == thisPC))
                    {
                        var result = GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted() - contactTime;
                        // Whole elapsed minutes are rebuilt from the span's parts. For example, 1
                        // day 2 h 5 min 40 s gives 5 + 120 + 1440 = 1565, and the seconds are
                        // dropped.
                        int timeinmins = result.Minutes + result.Hours * 60 + result.Days * 24 * 60;

                        // Elapsed times from 0 to 20 whole minutes count toward the 20-minute
                        // rate.
                        if (timeinmins < 21)//how many qsos in last 20 mins
                            last20++;

                        // The first row 61 or more minutes old ends the scan. This early stop
                        // gives the right count only when later rows hold newer contacts.
                        if (timeinmins >= 61)
                            break;

                        // Rows that reach this point are under 61 minutes old, so last60 counts
                        // 0–60 whole minutes.
                        last60++;
                    }
                }
            }
            // The 20-minute count is multiplied by 3 to express it per hour. For example, 7
            // contacts in 20 minutes displays as 21.
            FormFunctions.SetTextToControl(this, lblQSO20, (last20 * 3).ToString(), 0, true);
            FormFunctions.SetTextToControl(this, lblQSO60, last60.ToString(), 0, true);

            // The uploader gets the freshly shown rates here as well, because the minute timer
            // calls this method without going through UpdateScoreLabels.
            WebContestStatusUploader.Q20 = lblQSO20.Text;
            WebContestStatusUploader.Q60 = lblQSO60.Text;

        }
        private void tmrMinute_Tick(object sender, EventArgs e)
        {
            try
            {
                // Rates are recomputed once a minute, so they fall as contacts age out even when
                // nothing new is logged.
                UpdateTimeLabels();

                // The keep-alive counter advances once per tick, and only when telnet is enabled,
                // its data source value is 0 and keep-alive is turned on.
                if (MainWorker.telnetWorker.TelnetEnabled() && MainWorker.telnetWorker.TelnetDXDataSource() == 0 &&
                    MainWorker.telnetWorker.TelnetKeepAliveEnabled())
                {
                    MainWorker.telnetWorker.IncrementKeepAliveCounter();
                }

                // Any exception from the rate update, telnet keep-alive or uploader tick is caught
                // and discarded, so the timer keeps firing on later minutes.
                WebContestStatusUploader.MinuteTick();
            }
            catch { }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure returns false: MainWorker's own
        /// checks, an empty call, a short grid, time and date in post-contest mode, duplicates,
        /// then the TCP connection. True means every check passed.
        /// </summary>
        private bool PreLogCheck() //all checks prior to loggging
        {
            // The call is upper-cased in the text box before any check, so MainWorker.PreLogCheck
            // and the duplicate check both see upper-case text.
            txtEntryCall.Text = txtEntryCall.Text.ToUpper();
            if (!MainWorker.PreLogCheck(txtEntryCall, lblDialogue, lblPossibleDuplicates))
                return false;

            if (txtEntryCall.TextLength == 0)
            {
                SystemSounds.Beep.Play();
                lblDialogue.Text = "Please type a call sign before pressing enter.\r\n\r\nYou can use the space bar or tab key to tab between fields.";
                txtEntryCall.Focus();
                return false;
            }

            // Fewer than four grid characters are rejected. Unlike the empty-call case, focus is
            // not moved to the grid box.
            if (txtEntryGrid.TextLength < 4)
            {
                lblDialogue.Text = "Please enter the Grid received before pressing enter.\r\n\r\nYou can use the space bar or tab key to tab between fields.";
                SystemSounds.Beep.Play();
                return false;

            }
            // Only in post-contest mode are the time and date fields validated before logging,
            // with the same colon insertion as txtEntryTimeOn_Leave (for example "1430" becomes
            // "14:30").
            if (PostContestMode)
            {
                if (txtEntryTimeOn.TextLength == 4 && txtEntryTimeOn.Text.IndexOf(":") == -1)
                    txtEntryTimeOn.Text = txtEntryTimeOn.Text.Substring(0, 2) + ":" + txtEntryTimeOn.Text.Substring(2, 2);
                if (!StringFunctions.CheckValidDateTime(txtEntryTimeOn.Text))
                {
                    txtEntryTimeOn.Focus();
                    MessageBox.Show(txtEntryTimeOn.Text + " is an invalid time format.", "Invalid Time Format.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (!StringFunctions.CheckValidDateTime(this.txtEntryDate.Text))
                {
                    txtEntryDate.Focus();
                    MessageBox.Show(txtEntryDate.Text + " is an invalid date format.", "Invalid Date Format", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            // Any duplicate found for the call blocks logging, unless duplicates are allowed in
            // MainWorker.
            if (DupeCheckForm1TabFromCall() > 0 && !MainWorker.AllowDuplicates)//currentdupes > 0
                return false;


            // While TCP network logging is on, a lost server connection blocks logging with an
            // explanatory message. File-share networking skips this check.
            if (NetworkLogging.TCPNetworkLogging == true && !NBaC.ClientConnectionStatus())
            {
                MessageBox.Show("You are networking via TCP, however, you have lost connection to the server.  Please wait until you reestablish TCP connection to the server and try again.\r\n\r\nAlternatively, switch to file share networking.  Click File > Open, navigate to the shared log file and select it.\r\n\r\nFor best results, All PCs on your network should either all be using file share networking or TCP networking.\r\n\r\nPlease try again.", "TCP Server Connection Lost", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A class passes only when it has at least two characters, its first character parses as a
        /// digit, and its last character compares at or after "A". For example, "2A" gives
        /// startsWithDigit true and "A".CompareTo("A") = 0, so it passes.
        /// </summary>
        private bool CheckClass()
        {
            if (txtEntryClass.TextLength < 2)//abbreviation must be at least 2 characters
            {
                SystemSounds.Beep.Play();
                txtEntryClass.Focus();
                lblDialogue.Text = "Please type a valid class before pressing enter, such as 2A.\r\n\r\nYou can use the space bar or tab key to tab between fields.";
                return false;
            }

            //check for validity 
            int i = 0;
            // The TryParse result is used only as a flag. The parsed value in i is overwritten on
            // the next line.
            bool startsWithDigit = int.TryParse(txtEntryClass.Text.Substring(0, 1), out i);//first charc
            // In culture-aware ordering digits sort before letters. So "22" gives a negative i
            // (leading to "type a letter after the number"), while "A2" gives a negative i and no
            // leading digit (leading to "number followed by a letter").
            i = txtEntryClass.Text.Substring(txtEntryClass.Text.Length - 1).CompareTo("A");
            if (i > -1 && startsWithDigit)//positive is greater
                return true;

            SystemSounds.Beep.Play();
            if ((i < 0 && !startsWithDigit))
                lblDialogue.Text = "Invalid class.  Please type a number followed by a letter, such as 2A.";
            if (i < 0)
            {
                if (startsWithDigit)
                    lblDialogue.Text = "Invalid class.  Please type a letter after the number, such as 2A.";
            }
            // A letter at the end without a leading digit, such as "AA", gives the "number before
            // the letter" message.
            if (i > -1 && !startsWithDigit)
                lblDialogue.Text = "Invalid class.  Please type a number before the letter, such as 2A.";

            return false;
        }

        private void SetToolTips()
        {
            ToolTip[] tip = new ToolTip[MainWorker.SectionCounter];
            for (int section = 0; section < MainWorker.SectionCounter; section++)
            {
            }
        }

        private void SectionMouseHover(object sender, EventArgs e)
        {
            Label sec = (Label)sender;
            // Hovering shows the section text and its contact totals in the possible-duplicates
            // label.
            lblPossibleDuplicates.Text = sec.Text + "   " + MainWorker.SectionContactTotals(sec.Text);
            
            // The spot popup appears only when the label's colour equals the configured "needed
            // spot" multiplier colour. This ties the hover behaviour to the colouring done by
            // OtherMultiplierLists.
            if (sec.ForeColor == Variables.MultiplierColorNeededSpot)
                DisplaySpotOnMouseHover(sec.Text);
        }

        private void SectionMouseClick(object sender, EventArgs e)
        {
            Label sec = (Label)sender;
            // Clicking a section label copies its text into the grid entry box and focuses that
            // box, then tunes to the last spot for that section.
            txtEntryGrid.Text = sec.Text;
            txtEntryGrid.Focus();
            TuneToLastSpotAfterLblSectionClick(sec.Text);
        }

        private void PopulateMasterSectionList()
        {
            // The two arrays are parallel: LookupSectionAbbreviation[i] and LookupSectionName[i]
            // describe the same section. Indices 1–62 are set in order, and index 0 is set last.
            LookupSectionAbbreviation[1] = "CT";
            LookupSectionName[1] = "Connecticut";
            LookupSectionAbbreviation[2] = "MA";
            LookupSectionName[2] = "Massachusetts";
            LookupSectionAbbreviation[3] = "ME";
            LookupSectionName[3] = "Maine";
            LookupSectionAbbreviation[4] = "NH";
            LookupSectionName[4] = "New Hampshire";
            LookupSectionAbbreviation[5] = "RI";
            LookupSectionName[5] = "Rhode Island";
            LookupSectionAbbreviation[6] = "VT";
            LookupSectionName[6] = "Vermont";
            LookupSectionAbbreviation[7] = "NY";
            LookupSectionName[7] = "New York";
            LookupSectionAbbreviation[8] = "NJ";
            LookupSectionName[8] = "New Jersey";
            LookupSectionAbbreviation[9] = "DE";
            LookupSectionName[9] = "Delaware";
            LookupSectionAbbreviation[10] = "MD";
            LookupSectionName[10] = "Maryland-DC";
            LookupSectionAbbreviation[11] = "PA";
            LookupSectionName[11] = "Pennsylvania";
            LookupSectionAbbreviation[12] = "AL";
            LookupSectionName[12] = "Alabama";
            LookupSectionAbbreviation[13] = "FL";
            LookupSectionName[13] = "Florida";
            LookupSectionAbbreviation[14] = "GA";
            LookupSectionName[14] = "Georgia";
            LookupSectionAbbreviation[15] = "KY";
            LookupSectionName[15] = "Kentucky";
            LookupSectionAbbreviation[16] = "NC";
            LookupSectionName[16] = "North Carolina";
            LookupSectionAbbreviation[17] = "SC";
            LookupSectionName[17] = "South Carolina";
            LookupSectionAbbreviation[18] = "TN";
            LookupSectionName[18] = "Tennessee";
            LookupSectionAbbreviation[19] = "VA";
            LookupSectionName[19] = "Virginia";
            LookupSectionAbbreviation[20] = "AR";
            LookupSectionName[20] = "Arkansas";
            LookupSectionAbbreviation[21] = "LA";
            LookupSectionName[21] = "Louisiana";
            LookupSectionAbbreviation[22] = "MS";
            LookupSectionName[22] = "Mississippi";
            LookupSectionAbbreviation[23] = "NM";
            LookupSectionName[23] = "New Mexico";
            LookupSectionAbbreviation[24] = "TX";
            LookupSectionName[24] = "Texas";
            LookupSectionAbbreviation[25] = "OK";
            LookupSectionName[25] = "Oklahoma";
            LookupSectionAbbreviation[26] = "CA";
            LookupSectionName[26] = "California";
            LookupSectionAbbreviation[27] = "HI";
            LookupSectionName[27] = "Hawaii";
            LookupSectionAbbreviation[28] = "AZ";
            LookupSectionName[28] = "Arizona";
            LookupSectionAbbreviation[29] = "WA";
            LookupSectionName[29] = "Washington";
            LookupSectionAbbreviation[30] = "ID";
            LookupSectionName[30] = "Idaho";
            LookupSectionAbbreviation[31] = "MT";
            LookupSectionName[31] = "Montana";
            LookupSectionAbbreviation[32] = "NV";
            LookupSectionName[32] = "Nevada";
            LookupSectionAbbreviation[33] = "OR";
            LookupSectionName[33] = "Oregon";
            LookupSectionAbbreviation[34] = "UT";
            LookupSectionName[34] = "Utah";
            LookupSectionAbbreviation[35] = "WY";
            LookupSectionName[35] = "Wyoming";
            LookupSectionAbbreviation[36] = "AK";
            LookupSectionName[36] = "Alaska";
            LookupSectionAbbreviation[37] = "MI";
            LookupSectionName[37] = "Michigan";
            LookupSectionAbbreviation[38] = "OH";
            LookupSectionName[38] = "Ohio";
            LookupSectionAbbreviation[39] = "WV";
            LookupSectionName[39] = "West Virginia";
            LookupSectionAbbreviation[40] = "IL";
            LookupSectionName[40] = "Illinois";
            LookupSectionAbbreviation[41] = "IN";
            LookupSectionName[41] = "Indiana";
            LookupSectionAbbreviation[42] = "WI";
            LookupSectionName[42] = "Wisconsin";
            LookupSectionAbbreviation[43] = "CO";
            LookupSectionName[43] = "Colorado";
            LookupSectionAbbreviation[44] = "IA";
            LookupSectionName[44] = "Iowa";
            LookupSectionAbbreviation[45] = "KS";
            LookupSectionName[45] = "Kansas";
            LookupSectionAbbreviation[46] = "MN";
            LookupSectionName[46] = "Minnesota";
            LookupSectionAbbreviation[47] = "MO";
            LookupSectionName[47] = "Missouri";
            LookupSectionAbbreviation[48] = "NE";
            LookupSectionName[48] = "Nebraska";
            LookupSectionAbbreviation[49] = "ND";
            LookupSectionName[49] = "North Dakota";
            LookupSectionAbbreviation[50] = "SD";
            LookupSectionName[50] = "South Dakota";
            LookupSectionAbbreviation[51] = "NB";
            LookupSectionName[51] = "Newbrunswick";
            LookupSectionAbbreviation[52] = "NS";
            LookupSectionName[52] = "Nova Scotia";
            LookupSectionAbbreviation[53] = "QC";
            LookupSectionName[53] = "Quebec";
            LookupSectionAbbreviation[54] = "ON";
            LookupSectionName[54] = "Ontario";
            LookupSectionAbbreviation[55] = "MB";
            LookupSectionName[55] = "Manitoba";
            LookupSectionAbbreviation[56] = "SK";
            LookupSectionName[56] = "Saskatchewan";
            LookupSectionAbbreviation[57] = "AB";
            LookupSectionName[57] = "Alberta";
            LookupSectionAbbreviation[58] = "BC";
            LookupSectionName[58] = "British Columbia";
            LookupSectionAbbreviation[59] = "NWT";
            LookupSectionName[59] = "Northwest Territories";
            LookupSectionAbbreviation[60] = "NL";
            LookupSectionName[60] = "Newfoundland / Labrador";
            LookupSectionAbbreviation[61] = "PE";
            LookupSectionName[61] = "Prince Edward";
            LookupSectionAbbreviation[62] = "NU";
            LookupSectionName[62] = "Nunavut";
            LookupSectionAbbreviation[0] = "YT";
            LookupSectionName[0] = "Yukon Territory";
        }

        /// <summary>
        /// A linear search over indices 0 to SectionCounter−1 with an exact, case-sensitive match.
        /// An abbreviation not found in that range returns an empty string.
        /// </summary>
        private string LookupFullSectionName(string abbreviation)
        {
            int index = 0;
            //lookup section
            while (index < MainWorker.SectionCounter)
            {
                if (LookupSectionAbbreviation[index] == abbreviation)
                {
                    return LookupSectionName[index];
                }
                index++;
            }
            return "";
        }

        /// <summary>
        /// Only the newest logged contact with exactly the same call is used. Its received grid
        /// fills the grid box only when that box is still empty.
        /// </summary>
        private void PreviousContactInfo(string call)//look for previous matches and fill in previous grid if applicable//
        {
            for (int i = QSOList.QSOlist.Count - 1; i > -1; i--)
            {
                if (QSOList.QSOlist[i].fldCall == call)//previous match
                {
                    if (txtEntryGrid.TextLength == 0)
                        txtEntryGrid.Text = QSOList.QSOlist[i].fldGridR; 
                    // The loop stops at the first match even when the grid box already had text,
                    // so older contacts are never consulted.
                    break;
                }
            }
        }
        private void lvDXSpot_Click(object sender, EventArgs e)
        {
            try
            {
                // Entry fields are cleared before the clicked spot is loaded, so nothing from a
                // half-typed contact mixes with the spot's data.
                ClearLocalAllEntryTextBoxes();
                txtEntryCall.Focus();
                lblDialogue.BackColor = Color.FromArgb(0, 192, 192);

                if (lvDXSpot.SelectedItems.Count > 0)
                {
                    // Sub-item 1 supplies the call and sub-item 2 the frequency text. Sub-item 3
                    // is shown in the dialogue only.
                    txtEntryCall.Text = lvDXSpot.SelectedItems[0].SubItems[1].Text;
                    // The caret is placed after the call with nothing selected, so further typing
                    // appends to the call.
                    txtEntryCall.SelectionLength = 0;
                    txtEntryCall.SelectionStart = txtEntryCall.TextLength;
                    lblDialogue.Text = lvDXSpot.SelectedItems[0].SubItems[1].Text + ": " + lvDXSpot.SelectedItems[0].SubItems[3].Text + " on " + lvDXSpot.SelectedItems[0].SubItems[2].Text + "!";
                    double frequency = 0;
                    // An unparsable frequency leaves 0. The rig is then not retuned and the
                    // frequency box is left unchanged.
                    Double.TryParse(lvDXSpot.SelectedItems[0].SubItems[2].Text, out frequency);

                    if (RigInterface.PollingRig && frequency > 0)
                        RigInterface.ChangeFrequency(frequency, true, false);

                    string mode = "SSB";
                    // Any mode other than CW that is reported for the frequency is reduced to SSB.
                    // For example, a frequency reported as a digital mode is logged as SSB.
                    mode = RigInterface.DetermineMode(frequency, mode, false);
                    if (mode != "CW") mode = "SSB";

                    Variables.currentBand = BandSectionStateLookup.BandFromFrequency(frequency.ToString());

                    // On the 160 band the mode reported for the frequency is ignored and the
                    // previous current mode is kept.
                    if (Variables.currentBand == "160") mode = Variables.currentMode;

                    Variables.currentMode = mode;

                    FormFunctions.SetTextToControl(this, txtEntryMode, mode, 0, true);
                    FormFunctions.SetTextToControl(this, txtEntryBand, Variables.currentBand, 0, true);

                    CompletedBandMapClicking();

                    if (frequency > 0) FormFunctions.SetTextToControl(this, txtEntryFrequency, (frequency).ToString("N5"), 0, true);
                }
            }
            catch { }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The band filter is stored before the main list is rebuilt, so the rebuild sees the
            // new setting. Focus then returns to the call box.
            MainWorker.ListCurrentBandOnly = checkBox1.Checked;
            MainWorker.ListCallsInMainList(this, this.listView1, -1);
            txtEntryCall.Focus();
        }

        private void listPreviousContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check state is toggled here and then copied to the shared setting that the call
            // tab reads.
            if (this.listPreviousContactsToolStripMenuItem.Checked)
                this.listPreviousContactsToolStripMenuItem.Checked = false;
            else
                listPreviousContactsToolStripMenuItem.Checked = true;

            Variables.ListPreviousMatchesOnCallTab = this.listPreviousContactsToolStripMenuItem.Checked;
        }

        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWorker.telnetWorker.ShowDXSpottingForm();
        }

        private void tmrOnStartAfterLoad_Tick(object sender, EventArgs e)
        {
            // The timer is a one-shot: it disables itself at once, so the startup sequence below
            // runs only once.
            Application.DoEvents();
            tmrOnStartAfterLoad.Enabled = false;
            this.lblDialogue.Text = "";
            Application.DoEvents();
            
            bool loadfailed = false;

            // The splash dialog is shown unless the password status equals the literal compared
            // here. The file timer is paused while the dialog is open.
            if (Variables.userPasswordStatus != "9.1")
            {
                fileTimer.Enabled = false;
                frmSplash FrmSplash = new frmSplash();
                if (FrmSplash.ShowDialog() != DialogResult.Abort) //opens start.dta which shows splash screen.  if no start.dta it creates new one for use next time.
                {
                    // Settings are saved and the file timer is restarted only after the splash
                    // returns something other than Abort.
                    MainWorker.SaveSettings();
                    fileTimer.Enabled = true;
                }
                else
                {
                    // Application.Exit does not stop this method, so loadfailed is what prevents
                    // the rest of the startup from running after an abort.
                    loadfailed = true; //probably because the default user directory does not exist; restart
                    Application.Exit();

                }
            }

            if (!loadfailed)
            {
                // The telnet connection is opened before the optional windows below, which may
                // depend on it.
                MainWorker.telnetWorker.OpenTelnet();

                if (Variables.userShowSettingsFormOnStartup)
                {
                    Application.DoEvents();
                    ShowSetupForm();
                }

                //set *some* control properties that were too much trouble to do in the forms designer
                SuperCheckPartial.LoadSettings();
                // The settings are loaded first, so SCPEnabled reflects saved settings before the
                // file is opened or the separate results window is created.
                if (SuperCheckPartial.SCPEnabled)
                    SuperCheckPartial.OpenSCPFile();
                if (SuperCheckPartial.SCPEnabled && SuperCheckPartial.showResultsOnSeparateForm)
                {
                    frmSCP myfrmSCP = new frmSCP(this.txtEntryCall);
                    myfrmSCP.Owner = this;
                    myfrmSCP.Show();
                    this.txtEntryCall.Focus();
                }
                // The rich text box is placed exactly over the possible-duplicates label, so both
                // use the same screen area.
                this.rtbSuperCP.Location = this.lblPossibleDuplicates.Location;
                this.rtbSuperCP.Size = this.lblPossibleDuplicates.Size;

                if (Variables.ShowBandMapOnStart && lvDXSpot.Visible)
                {
                    frmBandMap myfrmBandMap = new frmBandMap(this.txtEntryCall, this.txtEntryFrequency, this.txtEntryDate, this.txtEntryTimeOn, this.txtEntryBand,
                        this.txtEntryMode, this.txtEntryNameR, this.txtEntryComments, this.txtEntryState, this.txtEntryCountyR);
                    // Each optional window is owned by this form, so it stays with the main window
                    // (owned forms minimise and close with their owner). Focus goes back to the
                    // call box after each one opens.
                    myfrmBandMap.Owner = this;
                    myfrmBandMap.Show();
                    this.txtEntryCall.Focus();
                }

                if (Variables.ShowFrequencyChangeFormOnStart)
                {
                    frmFrequencyChange myfrmFrequencychange = new frmFrequencyChange(this.txtEntryCall);
                    myfrmFrequencychange.Owner = this;
                    myfrmFrequencychange.Show();
                    this.txtEntryCall.Focus();
                }

                if(CW.ShowMiniOnStartup)
                {
                    frmCWMini myfrmCWMini = new frmCWMini(this.txtEntryCall, this.lblSmallDialogue);
                    myfrmCWMini.Owner = this;
                    myfrmCWMini.Show();
                    this.txtEntryCall.Focus();
                }

                if (Variables.ShowSeparateDXFormOnStart && lvDXSpot.Visible)
                    ShowSeparateDXForm();

                if (Variables.DisplayDXSpotsSumGraphOnStartUp)
                {
                    this.dXSpotsSummaryGraphToolStripMenuItem_Click(sender, e);
                    this.txtEntryCall.Focus();
                }

                lblDialogue.Text = "Ready to begin!";

                // MainWorker's startup hook runs last, after all windows exist, and receives the
                // status labels it updates.
                MainWorker.OnStartAfterLoad(this, lblDialogue, lblPossibleDuplicates, lblOperatingTime, lblBand, lblMode, lblRecentContacts, lblScore);
            }
        }

    }
}

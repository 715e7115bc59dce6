/*
 * Turns keystrokes on the logger's main window into actions, and keeps the band and mode menus,
 * labels, rig frequency and network status in step. Form1_KeyDown runs first for each key: it
 * stops any repeating CW or voice message and passes function and arrow keys to ProcessCWFKeys or
 * ProcessPHFKeys. Form1_KeyPress then handles Ctrl+Shift and Ctrl shortcuts, Esc and keyboard CW
 * sending. The two handlers share the PhoneEscCheck and LastFKeyPressedWasF1ForLoopTracking flags,
 * so KeyDown must always run before KeyPress. Each band menu handler sets Variables.currentBand
 * before calling mnuBandChangeActions, which redraws the band-dependent labels, tells the network
 * and may retune the rig.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Receives the character for a key after Form1_KeyDown has run. Ctrl+Shift and Ctrl
        /// shortcuts are matched first and, except for three Ctrl codes, are consumed here.
        /// Everything else goes through the shared generic handler, then the Esc and keyboard CW
        /// handling.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Form1_KeyDown sets PhoneEscCheck when Esc stops voice playback, so this same Esc
            // press is consumed here and goes no further.
            if (PhoneEscCheck)
            {
                PhoneEscCheck = false;
                e.KeyChar = (char)(0); //eats the ESC keypress so it doesn't go on to trigger a refresh commmand
                e.Handled = true;
                return;
            }
            // Ctrl+Shift must be tested before the Ctrl-only branch, because that else-if would
            // also match when Shift is held. With Ctrl held, Windows Forms reports letters as
            // control characters, so every comparison below is against a control code and not a
            // printable letter.
            if (((Control.ModifierKeys & Keys.Control) != 0) && ((Control.ModifierKeys & Keys.Shift) != 0))
            {
                if (e.KeyChar == 03)
                {
                    // Toggles bearing display between degrees and compass point, then calls the
                    // label's TextChanged handler directly so the shown bearing is reformatted at
                    // once.
                    if (Variables.BearingAsCompassPoint == false) { Variables.BearingAsCompassPoint = true; }
                    else { Variables.BearingAsCompassPoint = false; }
                    lblFormBearing_TextChanged(sender, e);
                }

                if (e.KeyChar == 04)
                {
                    ShowSeparateDXForm();
                }

                if (e.KeyChar == 05)
                {
                    MainWorker.ToggleJumpToNextDXSpotOnEntry(this, lblDialogue, jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem);                    
                }

                if (e.KeyChar == 07)
                {
                    MainWorker.GoAutoCWToggle(lblDialogue);                    
                }

                if (e.KeyChar == 06)
                {
                    MainWorker.ShowFrequencyColumn(listView1);                    
                }

                // Opens the mode override dialog modally, so the key handler waits here until the
                // dialog closes.
                if (e.KeyChar == 13)
                {
                    var newForm = new frmModeOverride(lblDialogue, lblRecentContacts);
                    newForm.ShowDialog();
                    newForm.Dispose();
                }

                if (e.KeyChar == 18)
                {
                    // Tracking can only be toggled when a rig is configured. Disabling it blanks
                    // the frequency, band and mode fields so they no longer show values read from
                    // the rig.
                    if (RigInterface.RigName != "None")
                    {
                        if (RigInterface.TemporarilyDisableRigInterface)
                        {
                            RigInterface.TemporarilyDisableRigInterface = false;
                            lblDialogue.Text = "Rig Interface Band and Mode Tracking Enabled.";
                        }
                        else
                        {
                            RigInterface.TemporarilyDisableRigInterface = true;
                            txtEntryFrequency.Text = "";
                            txtEntryBand.Text = "";
                            txtEntryMode.Text = "";
                            lblDialogue.Text = "Rig Interface Band and Mode Tracking Disabled.";
                        }
                    }                    
                }

                if (e.KeyChar == 19)
                {
                    // Speaks the next serial number without waiting, so the key handler returns
                    // while speech goes on.
                    SpeakText speaker = new SpeakText();
                    speaker.SpeakASynchronously(lblSerialNext.Text);                    
                }
     
                if (e.KeyChar == 20)
                {
                    MainWorker.ToggleSpotStationsOnEntry(this, lblDialogue, spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem);
                }

                if (e.KeyChar == 23)
                {
                    // The mini CW window is owned by this form and opened without blocking. Focus
                    // goes back to the call field so typing can continue.
                    frmCWMini cwMiniForm = new frmCWMini(txtEntryCall, lblSmallDialogue) { Owner = this };
                    cwMiniForm.Show();
                    txtEntryCall.Focus();
                }

                if (e.KeyChar == 24)
                {
                    // If the frequency field is blank or not a number, TryParse fails and
                    // eFrequency stays 0, so the spot is removed by call with a frequency of 0.
                    double eFrequency = 0;
                    Double.TryParse(txtEntryFrequency.Text, out eFrequency);
                    DXFiltering.RemoveSpotFromList(txtEntryCall.Text, eFrequency);
                    MainWorker.OnCompletedEnter();
                }

                if (e.KeyChar == 26)
                {                    
                    // Focus moves and the entry fields are cleared before the jump, so the next
                    // spot fills empty fields and not ones mixed with the previous call.
                    txtEntryCall.Focus();
                    ClearLocalAllEntryTextBoxes();
                    DXFiltering.JumpToNextSpot(this, txtEntryCall, txtEntryFrequency);                   
                }
                // Every Ctrl+Shift key is swallowed here, even one that matched no branch, so none
                // reaches the generic handler or the keyboard CW buffer below.
                e.KeyChar = (char)0;
                e.Handled = true;
                return;
            }

            else if ((Control.ModifierKeys & Keys.Control) != 0)
            {
                if (e.KeyChar == 01)
                {
                    writeCabrilloFileToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 04)
                {
                    dXSpottingToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 05)
                {
                    // The band map gets references to the entry text boxes so it can fill them in
                    // directly. It is owned by this form and shown without blocking.
                    var newForm = new frmBandMap(txtEntryCall, txtEntryFrequency, txtEntryDate, txtEntryTimeOn, txtEntryBand, txtEntryMode, txtEntryNameR, txtEntryComments, txtEntryState, txtEntryCountyR) { Owner = this };
                    newForm.Show();
                    txtEntryCall.Focus();
                }
                if (e.KeyChar == 07)
                {
                    graphToolStripMenuItem1_Click(sender, e);
                }

                
                if (e.KeyChar == 11)
                {
                    // Each press opens a new keyboard buffer window; no existing instance is
                    // reused.
                    frmCWKeyboardBuffer p = new frmCWKeyboardBuffer(lblSmallDialogue);                    
                    p.Show();
                }

                if (e.KeyChar == 12)
                {
                    countryListToolStripMenuItem_Click(sender, e);

                }
                if (e.KeyChar == 13)
                {
                    mapToolStripMenuItem1_Click(sender, e);

                }
                if (e.KeyChar == 02)
                {
                    mnuBackupOptionsToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 06)
                {
                    MainWorker.DisplayFreqChangeForm(this, txtEntryCall);
                }

                if (e.KeyChar == 09)
                {
                    frequencyPrivilegesToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 14)
                {
                    mnuShowFormNetwork_Click(sender, e);
                }
                if (e.KeyChar == 16)
                {
                    phoneSetupToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 17)
                {
                    // Puts focus in the main list and selects its first row, if there is one,
                    // before running the list's click handler. That handler then runs with
                    // whatever selection exists, including none on an empty list.
                    listView1.Focus();
                    if (listView1.Items.Count > 0) { listView1.Items[0].Selected = true; }
                    listView1_Click(sender, e);
                    e.Handled = true;                    
                }
                if (e.KeyChar == 18)
                {
                    mnuShowRigInterface_Click(sender, e);
                }
                if (e.KeyChar == 19)
                {
                    setupToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 20)
                {
                    statisticsToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 23)
                {
                    cWSetupToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyChar == 24)
                {
                    // Switches between the two configured rigs and passes every band, mode and
                    // frequency control so all of them can be refreshed for the newly active rig.
                    RigInterface.SwapRigs(RFI, txtEntryBand, txtEntryMode, txtEntryFrequency, lblBand, lblMode, lblUserFrequency, lblDialogue);                    
                }

                // Only acts while the spot list is visible. It clears any earlier selection so
                // that only the top spot ends up selected.
                if (e.KeyChar == 26 && lvDXSpot.Visible == true)
                { 
                    lvDXSpot.Focus();
                    if (lvDXSpot.Items.Count > 0)
                    {
                        lvDXSpot.SelectedItems.Clear();
                        lvDXSpot.Items[0].Selected = true;
                    }
                    e.Handled = true;
                } 
                

                // Apart from these three control codes, every Ctrl key ends here consumed. The
                // three pass on to the generic keypress handler, which also receives every
                // unmodified key.
                if (e.KeyChar != 03 && e.KeyChar != 22 && e.KeyChar != 17) 
                {
                    e.KeyChar = (char)0;
                    e.Handled = true;
                    return;
                }
            }

            FormFunctions.formGlobalKeypressGeneric(sender, e);           
            

            // Esc first turns keyboard CW off, so the Esc character itself is never sent by the
            // keyboard-sending block at the end.
            if (e.KeyChar == (char)Keys.Escape)  //Esc Key
            {
                e.Handled = true;
                
                CW.keyboardSending = false;               

                if(lblSmallDialogue.Visible == true) lblSmallDialogue.Visible = false;
                
                
                
                // A Winkey still reporting activity in CW mode is treated as a buffer in progress,
                // so Esc stops the sending and leaves the entry fields and list untouched.
                if (CW.KeyingOption == 3 && Variables.currentMode == "CW" && Winkey.WinkeyOpen && Winkey.WKStatus > 0) CW.processingCWBuffer = true; //don't do the below routines if winkey open and sending

                if (CW.processingCWBuffer == true)
                {
                    CW.StopSendingNow();                    
                }
                else
                {
                    // The main list is reloaded when previous matches are shown on the call tab or
                    // the call field is empty. After that, EscReset clears the entry.
                    if (Variables.ListPreviousMatchesOnCallTab || txtEntryCall.TextLength == 0)
                    {
                        MainWorker.ListCallsInMainList(this, listView1, -1);
                    }
                    EscReset();
                }
            }

            // While keyboard CW is on, each typed character goes to the CW buffer and is consumed,
            // so it never shows up in the focused text box.
            if (CW.keyboardSending == true)
            {
                CW.SendBuffer(Convert.ToString(e.KeyChar), lblSmallDialogue);
                e.Handled = true;
                e.KeyChar = (char)0;
            }

        }//END KEY PRESS routine

        /// <summary>
        /// Keeps at most one large DX spot window, held in DXFiltering.SeparateDXForm. A second
        /// request restores the existing window from minimized instead of creating another. Either
        /// way focus returns to the call field.
        /// </summary>
        private void ShowSeparateDXForm()
        {
            if (DXFiltering.SeparateDXForm == null)
            {
                var separateForm = new frmDXSpotsLarge(lvDXSpot, txtEntryCall, txtEntryFrequency, txtEntryDate, txtEntryTimeOn, txtEntryBand, txtEntryMode, txtEntryNameR, txtEntryComments, txtEntryState, txtEntryCountyR, txtEntryRSTR, txtEntryRSTS) { Owner = this };
                separateForm.Show();
                DXFiltering.SeparateDXForm = separateForm;
            }
            else
            {
                DXFiltering.SeparateDXForm.WindowState = FormWindowState.Normal;
            }
            txtEntryCall.Focus();
        }

        /// <summary>
        /// Returns the form to a ready state after Esc. It clears all entries, resets
        /// accessingDatabase, re-enables fileTimer, and blanks the dialogue line with its normal
        /// background colour.
        /// </summary>
        private void EscReset()
        {
            FormFunctions.ClearAllEntryTextBoxes(this);
            accessingDatabase = false;
            txtEntryCall.Focus();
            fileTimer.Enabled = true;
            lblDialogue.Text = "";
            lblDialogue.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
        }


        /// <summary>
        /// Runs on every edit of the call field. It refreshes the country and zone data, the
        /// duplicate hints, the three-character prefix check and the super check partial list.
        /// </summary>
        void txtEntryCall_TextChanged(object sender, EventArgs e)
        {
            // CW.CallField receives the text before trimming, so it can still contain surrounding
            // spaces.
            CW.CallField = txtEntryCall.Text;
            // Assigning trimmed text raises TextChanged again if the text changed. The handler
            // then runs a second time on the trimmed call.
            txtEntryCall.Text = txtEntryCall.Text.Trim();
            // A red dialogue line is left as it is, so a warning stays visible while the call is
            // edited. Other messages are cleared on every change.
            if (lblDialogue.BackColor != System.Drawing.Color.Red)
            {
                lblDialogue.Text = "";
                lblDialogue.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            }
            // An empty call resets every derived field and label to its bare caption.
            if (txtEntryCall.Text.Length == 0)
            {
                txtEntryContinent.Text = "";
                txtEntryCountryWorked.Text = "";
                txtEntryCQZone.Text = "";
                txtEntryITUz.Text = "";
                txtEntryPrefix.Text = "";
                lblPossibleDuplicates.Text = "";
                lblPossibleDuplicates.BackColor = this.BackColor;
                lblFormBearing.Text = "Bearing: ";
                lblFormMiles.Text = "Kilometers: ";
                lblFormContinent.Text = "Cont: ";
                lblFormPoints.Text = "Points: ";                
            }
            else
            {
                lblFormPoints.Text = "Points: ";
                lblFormMiles.Text = "Kilometers: ";
                // Fills continent, country, zones, prefix and bearing from the call. The continent
                // label is built from the text box just filled.
                GetInfoFromCall.GetInfoMainForm(txtEntryCall.Text, txtEntryContinent, txtEntryCountryWorked, txtEntryCQZone, txtEntryITUz, txtEntryPrefix, lblFormBearing, lblMilesForFormulaNotUsed, false, true);
                lblFormContinent.Text = "Cont: " + txtEntryContinent.Text;
                // The duplicate text is any worked calls that match. It is shown and coloured
                // whenever anything matches.
                lblPossibleDuplicates.Text = DupeCheck.PossibleDupesFromList(txtEntryCall.Text, chkAnyPortionOfCall.Checked);
                if (lblPossibleDuplicates.Text.Length > 0)
                {
                    lblPossibleDuplicates.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
                    // The warning is raised when the call is over three characters. It is also
                    // raised for a shorter call that appears followed by a space. For example,
                    // call "W1" with list text "W1 W1AW " contains "W1 " and warns even at length
                    // 2.
                    if (txtEntryCall.Text.Length > 3)
                    {
                        lblDialogue.Text = "Possible Duplicate!";
                    }
                    string tmp = txtEntryCall.Text + " ";
                    if (lblPossibleDuplicates.Text.IndexOf(tmp) > -1 && txtEntryCall.Text.Length > 1) { lblDialogue.Text = "Possible Duplicate!"; }
                }
                else
                {
                    lblPossibleDuplicates.BackColor = this.BackColor;
                }

                // Checks only at exactly three characters, and warns only when neither the second
                // nor the third character is a digit. For example, "K1A" passes because '1'
                // parses, while "ABC" beeps and shows the message.
                if (txtEntryCall.TextLength == 3)
                {
                    int test = 0;
                    bool second = Int32.TryParse(txtEntryCall.Text.Substring(1, 1), out test);
                    bool third = Int32.TryParse(txtEntryCall.Text.Substring(2, 1), out test);
                    if (second == false && third == false)
                    {
                        System.Media.SystemSounds.Beep.Play();
                        lblDialogue.Text = "The second or third character isn't numeric!";
                    }
                }
            }
            // The partial-match list is always refreshed, including for an empty call, so it
            // clears together with the other fields.
            SuperCheckPartial.ListPartials(txtEntryCall.Text, rtbSuperCP, lblPossibleDuplicates, chkAnyPortionOfCall.Checked, label4, this.BackColor);
            
        }

        /// <summary>
        /// The loop-tracking flag is cleared before the voice message is handled and set again only
        /// for F1, so Form1_KeyDown knows later that a repeating F1 message may be running.
        /// </summary>
        private void ProcessPHFKeys(string FKey)
        {
            LastFKeyPressedWasF1ForLoopTracking = false;
            PhoneWaves.ProcessPHFKeys(FKey, this, lblSmallDialogue);
            if (FKey == "F1") { LastFKeyPressedWasF1ForLoopTracking = true; }
   }

        /// <summary>
        /// Keying option 0 disables CW function keys. Options below 3 use the serial port, which is
        /// opened on demand if a port name is set. Options 3 and 4 send without that port.
        /// </summary>
        private void ProcessCWFKeys(string FKey)
        {
            if (CW.KeyingOption > 0)
            {
                LastFKeyPressedWasF1ForLoopTracking = false;                
                if (CW.comPort.IsOpen == false && CW.comPortName != null && CW.KeyingOption < 3) CW.OpenPort();
                if (CW.comPort.IsOpen == true || CW.KeyingOption == 3 || CW.KeyingOption == 4)
                {
                    // F1 turns on repeat. With keying option 3 it also checks the message for the
                    // log marker, starts the Winkey completion timer, polls status every 1000 ms
                    // and marks F1 for loop tracking.
                    if (FKey == "F1") { CW.RepeatOn = true; CW.SendBuffer(CW.F1String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F1String); Winkey.StartTimerForCompleteNotification(); tmrWinkeyStatus.Interval = 1000; tmrWinkeyStatus.Enabled = true; LastFKeyPressedWasF1ForLoopTracking = true; } }
                    // F2 to F11 send their stored message once. With option 3, each is checked for
                    // the log marker in the same way as F1.
                    if (FKey == "F2") { CW.SendBuffer(CW.F2String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F2String); } }
                    if (FKey == "F3") { CW.SendBuffer(CW.F3String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F3String); } }
                    if (FKey == "F4") { CW.SendBuffer(CW.F4String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F4String); } }
                    if (FKey == "F5") { CW.SendBuffer(CW.F5String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F5String); } }
                    if (FKey == "F6") { CW.SendBuffer(CW.F6String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F6String); } }
                    if (FKey == "F7") { CW.SendBuffer(CW.F7String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F7String); } }
                    if (FKey == "F8") { CW.SendBuffer(CW.F8String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F8String); } }
                    if (FKey == "F9") { CW.SendBuffer(CW.F9String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F9String); } }
                    if (FKey == "F10") { CW.SendBuffer(CW.F10String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F10String); } }
                    if (FKey == "F11") { CW.SendBuffer(CW.F11String, lblSmallDialogue); if (CW.KeyingOption == 3) { CheckForWinkeyEntryCharacter(CW.F11String); } }
                    // F12 turns keyboard CW on and off, with the small dialogue line as its
                    // indicator. While it is on, Form1_KeyPress sends each typed character.
                    if (FKey == "F12")
                    {
                        if (CW.keyboardSending == true)
                        {
                            CW.keyboardSending = false; 
                            lblSmallDialogue.Visible = false;
                        }
                        else
                        {
                            CW.keyboardSending = true;
                            lblSmallDialogue.Text = "Press F12 to exit keyboard CW.";
                            lblSmallDialogue.Visible = true;
                        }
                    }
                    // The arrow keys change speed by one WPM and show the new value. They also set
                    // the loop flag, so a later key other than an arrow makes Form1_KeyDown stop
                    // sending.
                    if (FKey == "Down") { CW.CWSpeedSlower(1); lblSmallDialogue.Text = "WPM = " + CW.WordsPerMinute.ToString(); lblSmallDialogue.Visible = true; LastFKeyPressedWasF1ForLoopTracking = true; }
                    if (FKey == "Up") { CW.CWSpeedFaster(1); lblSmallDialogue.Text = "WPM = " + CW.WordsPerMinute.ToString(); lblSmallDialogue.Visible = true; LastFKeyPressedWasF1ForLoopTracking = true; }
                }
            }
        }

        /// <summary>
        /// With Winkey keying (option 3), a message containing "!" logs the contact right after it
        /// is queued. Other keying options never log from here.
        /// </summary>
        private void CheckForWinkeyEntryCharacter(string s)
        {
            if (CW.KeyingOption == 3 && s.IndexOf("!") > -1) LogTheContact();
        }

        /// <summary>
        /// Runs before Form1_KeyPress for each key. The order of steps matters: external
        /// forwarding, extra commands, rig-side CW messages, stopping voice, stopping repeating CW,
        /// then function key dispatch.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the key name and modifiers over the N3FJPTCP link whenever
            // SendKeypressValues is above zero, before any local handling.
            if (N3FJPTCP.SendKeypressValues > 0) N3FJPTCP.SendKeypress(e.KeyCode.ToString(), Control.ModifierKeys.ToString());

            // If the extra command handler claims the key, nothing else here runs for it.
            if (MainWorker.KeyDownMainFormAdditionalCommands(this, sender, e)) { e.Handled = true; return; }
            

            if (e.KeyData == Keys.F10) { e.SuppressKeyPress = true; } //needed so it doesn't process the F10 on the main menu.

            if (CW.CWFKeyRigMessages(e, lblSmallDialogue, LooptimerDelay, this)) return; //if it returns true, then don't process these commands and instead wait for keying to happen in the loop.

            if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
            {
                // While a voice message plays or repeats, any key other than F1 to F12 stops the
                // audio. Function keys pass through so they can start another message.
                if (PhoneWaves.PlayingAudioNow || PhoneWaves.RepeatOn)
                {
                    if (e.KeyData != Keys.F1 && e.KeyData != Keys.F2 && e.KeyData != Keys.F3 && e.KeyData != Keys.F4 && e.KeyData != Keys.F5 && e.KeyData != Keys.F6 && e.KeyData != Keys.F7 && e.KeyData != Keys.F8 && e.KeyData != Keys.F9 && e.KeyData != Keys.F10 && e.KeyData != Keys.F11 && e.KeyData != Keys.F12)
                    {
                        PhoneWaves.AudioStop();                    
                    }
                    // Marks Esc so the following KeyPress for the same key is consumed and does
                    // not also reset the entry.
                    if (e.KeyValue == (int)Keys.Escape) { PhoneEscCheck = true; }
                }                
            }                
            // Any key except the arrows stops a repeating CW message or an F1 loop and clears the
            // loop flag. The arrow keys are excluded so that changing speed does not stop the
            // repeat.
            if (((Variables.currentMode == "CW" && CW.processingCWBuffer == true && CW.RepeatOn == true) || LastFKeyPressedWasF1ForLoopTracking) && e.KeyCode.ToString() != "Up" && e.KeyCode.ToString() != "Down") {CW.StopSendingNow();LastFKeyPressedWasF1ForLoopTracking = false;}
            // Repeat is likewise cleared for every key except the arrows. Voice repeat is cleared
            // for every key.
            if (e.KeyCode.ToString() != "Up" && e.KeyCode.ToString() != "Down") CW.RepeatOn = false;
            PhoneWaves.RepeatOn = false;

            LooptimerDelay.Enabled = false; //added 8/31/18 to fully clear out timer changes made from one radio to another;
            // CW function keys are skipped while either list has focus, because those lists have
            // their own key commands. Arrow keys are marked handled so they do not also move a
            // selection.
            if (Variables.currentMode == "CW" && this.ActiveControl.Name != "lvDXSpot" && this.ActiveControl.Name != "listView1") //6/7/17 added listview1 since that has some of the same commands as lvDXSpot
            { ProcessCWFKeys(e.KeyCode.ToString()); if (e.KeyCode.ToString() == "Up" || e.KeyCode.ToString() == "Down") { e.Handled = true; } }

            // Voice keys are handled both when the mode is "PH" and when the rig interface maps
            // the current mode to phone.
            if (Variables.currentMode == "PH" || RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
            { ProcessPHFKeys(e.KeyCode.ToString()); }
        } //END KEY DOWN routine

        private void txtEntrySection_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps one rig interface window. It is created again if it was never created or has been
        /// closed and disposed; otherwise the open one is brought to the front.
        /// </summary>
        private void mnuShowRigInterface_Click(object sender, EventArgs e)
        {
            if (formRigInterface == null || formRigInterface.IsDisposed)
            {
                formRigInterface = new frmRigInterface(RFI);
                formRigInterface.Show();
            }
            else
            {
                formRigInterface.BringToFront();
            }
        }
        private void endToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Order matters: files are saved and other forms closed before this form is disposed
            // and the application exits.
            CloseForm1Routine(); //this saves all files and closes needed forms
            this.Dispose(); //dispose Form1
            Application.Exit(); //close app
        }

        private void mnuShowFormNetwork_Click(object sender, EventArgs e)
        {
            formNetworkDisplay.Show();
            formNetworkDisplay.BringToFront();
        }

        /// <summary>
        /// Every band handler follows this order. The band is set first because
        /// mnuBandChangeActions reads it, and the item is checked last because that method unchecks
        /// every band item.
        /// </summary>
        private void mnuBand160_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "160";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand160, true);
        }

        private void mnuBand80_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "80";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand80, true);
        }

        private void mnuBand60_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "60";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand60, true);
        }

        private void mnuBand40_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "40";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand40, true);
        }

        private void mnuBand30_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "30";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand30, true);
        }

        private void mnuBand20_Click(object sender, EventArgs e)
        {            
            Variables.currentBand = "20";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand20, true);
        }

        private void mnuBand17_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "17";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand17, true);
        }

        private void mnuBand15_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "15";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand15, true);
        }

        private void mnuBand12_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "12";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand12, true);
        }

        private void mnuBand10_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "10";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand10, true);
        }

        private void mnuBand6_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "6";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand6, true);
        }

        private void mnuBand2_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "2";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand2, true);
        }

        private void mnuBand125_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "1.25";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand125, true);
        }

        private void mnuBand70_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "70";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand70, true);
        }

        private void mnuBand33_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "33";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand33, true);
        }

        private void mnuBand23_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "23";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand23, true);
        }

        private void mnuBand13_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "13";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand13, true);
        }

        private void mnuBand9_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "9";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand9, true);
        }

        private void mnuBand3_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "3";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand3, true);
        }

        private void mnuBand6cm_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "6cm";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBand6cm, true);
        }

        private void mnuBandSat_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "SAT";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBandSat, true);
        }

        private void mnuBandOther_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "OTH";
            mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuBandOther, true);
        }

        /// <summary>
        /// Broadcasts the new band and mode when networking is on. It then alerts and beeps once
        /// for each other station already on the same band. For example, two other stations on "20"
        /// produce two alerts and two beeps.
        /// </summary>
        private void UpdateBandAndModeStatus()
        {
            if (NetworkBandAndChat.NetworkFunctionsEnabled == true)
            {
                NBaC.UpdateNetworkforBandAndMode(); //this sends out a message to the network so they know the guy is on a new band or mode;
                foreach (VariablesNetworkList n in NetworkList.Networklist)
                {
                    if (n.fldBand == Variables.currentBand && n.fldStationName != NetworkBandAndChat.thisClientName)
                    {
                        BandOverlapAlert(n.fldStationName);
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
            }
        }

        /// <summary>
        /// Central band-change step, run after Variables.currentBand is set. It updates menus,
        /// network, labels, scores and colours for that band, then may retune the rig.
        /// </summary>
        public void mnuBandChangeActions()
        {
            // LastBandOverlapAlert is emptied before UpdateBandAndModeStatus can raise new overlap
            // alerts for this band.
            LastBandOverlapAlert = "";
            MnuBandChecksClear();
            UpdateBandAndModeStatus();
            FormFunctions.SetTextToControl(this, lblBand, Variables.currentBand, 0, true);
            // The next serial number is worked out again and shown for the new band.
            FormFunctions.SetTextToControl(this, lblSerialNext, MainWorker.DetermineSerialNumberSent(true), 0, true);
            // The DX label combines band and list count. For example, band "20" with 5 grid
            // entries shows "NA DX 20 - 5".
            FormFunctions.SetTextToControl(this, lblDXList, "NA DX " + Variables.currentBand + " - " + lstGridW6.Items.Count.ToString(), 0, true);
            ColorSectionsWorkedOnLoad();
            UpdateScoreLabels();
            ColorDXLabelHeadersForCurrentBand();

            // The rig is only retuned when it is being polled and the option to follow band
            // changes made in the software is on.
            if (RigInterface.PollingRig && RigInterface.ChangeRigWhenChangingBandFromSoftware == true)
            {
                // The starting value equals the 160 case. Bands without a case, such as "SAT" and
                // "OTH", keep it and are tuned to that same value.
                double eFrequencyResult = 1.900;
                switch (Variables.currentBand)
                {
                    case "160":
                        eFrequencyResult = 1.9;
                        break;
                    case "80":
                        eFrequencyResult = 3.8;
                        break;
                    case "60":
                        eFrequencyResult = 5.3585;
                        break;
                    case "40":
                        eFrequencyResult = 7.15;
                        break;
                    case "30":
                        eFrequencyResult = 10.135;
                        break;
                    case "20":
                        eFrequencyResult = 14.175;
                        break;
                    case "17":
                        eFrequencyResult = 18.118;
                        break;
                    case "15":
                        eFrequencyResult = 21.225;
                        break;
                    case "12":
                        eFrequencyResult = 24.94;
                        break;
                    case "10":
                        eFrequencyResult = 28.5;
                        break;
                    case "6":
                        eFrequencyResult = 50.125;
                        break;
                    case "2":
                        eFrequencyResult = 146.52;
                        break;
                    case "1.25":
                        eFrequencyResult = 223;
                        break;
                    case "70":
                        eFrequencyResult = 430;
                        break;
                    case "33":
                        eFrequencyResult = 904;
                        break;
                    case "23":
                        eFrequencyResult = 1250;
                        break;
                    case "13":
                        eFrequencyResult = 3525;
                        break;
                    case "9":
                        eFrequencyResult = 5050;
                        break;
                    case "6cm":
                        eFrequencyResult = 8612;
                        break;
                    case "3":
                        eFrequencyResult = 15250;
                        break;

                }
                // Sends one fixed frequency per band to the rig through the rig interface.
                RigInterface.ChangeFrequency(eFrequencyResult, true, false); 

            }
        }

        /// <summary>
        /// Unchecks every band item through the helper, so exactly one is checked once the calling
        /// handler checks its own item.
        /// </summary>
        private void MnuBandChecksClear()
        {
            FormFunctions.SetMenuItemSafe(this, mnuBand160, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand80, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand60, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand40, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand30, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand20, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand17, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand15, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand12, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand10, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand6, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand2, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand125, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand70, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand33, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand23, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand13, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand9, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand6cm, false);
            FormFunctions.SetMenuItemSafe(this, mnuBand3, false);
            FormFunctions.SetMenuItemSafe(this, mnuBandSat, false);
            FormFunctions.SetMenuItemSafe(this, mnuBandOther, false);
        }
        /// <summary>
        /// Used at start-up to show the band loaded into Variables.currentBand. It only sets the
        /// label and checks the matching item. It does not uncheck the others, notify the network
        /// or retune the rig. A band with no matching item leaves every band item unchecked.
        /// </summary>
        public void mnuBandCheckOnStartup()
        {
            FormFunctions.SetTextToControl(this, lblBand, Variables.currentBand, 0, true);
            if (Variables.currentBand == "160") { FormFunctions.SetMenuItemSafe(this, mnuBand160, true); }
            if (Variables.currentBand == "80") { FormFunctions.SetMenuItemSafe(this, mnuBand80, true); }
            if (Variables.currentBand == "60") { FormFunctions.SetMenuItemSafe(this, mnuBand60, true); }
            if (Variables.currentBand == "40") { FormFunctions.SetMenuItemSafe(this, mnuBand40, true); }
            if (Variables.currentBand == "30") { FormFunctions.SetMenuItemSafe(this, mnuBand30, true); }
            if (Variables.currentBand == "20") { FormFunctions.SetMenuItemSafe(this, mnuBand20, true); }
            if (Variables.currentBand == "17") { FormFunctions.SetMenuItemSafe(this, mnuBand17, true); }
            if (Variables.currentBand == "15") { FormFunctions.SetMenuItemSafe(this, mnuBand15, true); }
            if (Variables.currentBand == "12") { FormFunctions.SetMenuItemSafe(this, mnuBand12, true); }
            if (Variables.currentBand == "10") { FormFunctions.SetMenuItemSafe(this, mnuBand10, true); }
            if (Variables.currentBand == "6") { FormFunctions.SetMenuItemSafe(this, mnuBand6, true); }
            if (Variables.currentBand == "2") { FormFunctions.SetMenuItemSafe(this, mnuBand2, true); }
            if (Variables.currentBand == "1.25") { FormFunctions.SetMenuItemSafe(this, mnuBand125, true); }
            if (Variables.currentBand == "70") { FormFunctions.SetMenuItemSafe(this, mnuBand70, true); }
            if (Variables.currentBand == "33") { FormFunctions.SetMenuItemSafe(this, mnuBand33, true); }
            if (Variables.currentBand == "23") { FormFunctions.SetMenuItemSafe(this, mnuBand23, true); }
            if (Variables.currentBand == "13") { FormFunctions.SetMenuItemSafe(this, mnuBand13, true); }
            if (Variables.currentBand == "9") { FormFunctions.SetMenuItemSafe(this, mnuBand9, true); }
            if (Variables.currentBand == "6cm") { FormFunctions.SetMenuItemSafe(this, mnuBand6cm, true); }
            if (Variables.currentBand == "3") { FormFunctions.SetMenuItemSafe(this, mnuBand3, true); }
            if (Variables.currentBand == "SAT") { FormFunctions.SetMenuItemSafe(this, mnuBandSat, true); }
            if (Variables.currentBand == "OTH") { FormFunctions.SetMenuItemSafe(this, mnuBandOther, true); }
        }


        /// <summary>
        /// Same order as the band handlers: the mode is set, the shared change routine runs, and
        /// only then is this item checked.
        /// </summary>
        private void mnuModeCW_Click(object sender, EventArgs e)
        {
            Variables.currentMode = "CW";
            mnuModeChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuModeCW, true);
        }

        private void mnuModePH_Click(object sender, EventArgs e)
        {
            Variables.currentMode = "PH";
            mnuModeChangeActions();
            FormFunctions.SetMenuItemSafe(this, mnuModePH, true);
        }
    }
}

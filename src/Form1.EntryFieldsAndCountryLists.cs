/*
 * Handles much of the main log form's interaction: it saves and restores list column widths and
 * order through per-user XML settings files, highlights entry text boxes and can play voice
 * prompts as focus moves, shapes typed characters in some entry fields, and fills signal report
 * fields with per-mode defaults. Menu handlers open other forms and pause fileTimer around modal
 * dialogs. They also toggle two linked RST options: whenever RST recording is off, leaping over
 * RST fields is off and its menu item is disabled. Band header labels and the grid list boxes
 * change shared state, then return focus to the call entry field. That shared state lives in
 * static members of Variables, QSOList and OtherMultiplierLists.
 */
namespace ZalleDor
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {

        /// <summary>
        /// Restores the user's column arrangement from MainListColumnOrder.xml, keyed by each
        /// column's header text. A column whose key is missing, empty or not an integer keeps its
        /// current DisplayIndex. If the file does not exist, nothing changes.
        /// </summary>
        private void LoadColumnOrder()
        {
            if (ApplicationPath.FileExists(MainWorker.userPathSettings + "\\MainListColumnOrder.xml"))
            {
                UserPreferencesGeneric prefs = new UserPreferencesGeneric();
                prefs.LoadSettingsFile(MainWorker.userPathSettings + "\\MainListColumnOrder.xml");
                for (int i = 0; i < this.listView1.Columns.Count; i++)
                {
                    // The header text is the lookup key, so renaming a column loses its saved
                    // position, and two columns with the same header would read the same value.
                    string sNum = prefs.GetUserPreferences(this.listView1.Columns[i].Text, "");
                    if (sNum.Length > 0)
                    {
                        if (int.TryParse(sNum, out int displayIndex))
                        {
                            this.listView1.Columns[i].DisplayIndex = displayIndex;
                        }
                    }
                }
            }
          }

        /// <summary>
        /// Only marks the widths as changed; the file is written later by SaveColumnWidth. Changes
        /// made while LoadingForm1 is true are ignored, so setting widths during loading does not
        /// mark them as needing a save.
        /// </summary>
        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if(!LoadingForm1)
            {
                NeedToSaveColumnWidth = true;
            }
        }

        /// <summary>
        /// Writes each column width to MainListColumnWidth.xml, keyed by header text and scaled to
        /// the form's share of the primary screen's working area. It does nothing while the form is
        /// minimized, because every stored value is divided by a ratio built from this.Width.
        /// </summary>
        private void SaveColumnWidth()
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                UserPreferencesGeneric prefs = new UserPreferencesGeneric();

                // Multiplier relative to a 1920-pixel-wide working area. For example, a 1280-pixel
                // working area gives 1920 / 1280 = 1.5.
                double screenResolutionMultiplier = (float)1920 / System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                // The form's width as a fraction of the working area. For example, a 960-pixel
                // form on a 1920-pixel working area gives 0.5.
                double winFormWidth = (float)this.Width / System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;

                for (int i = 0; i < this.listView1.Columns.Count; i++)
                {
                    // Stored value = width / formFraction × multiplier, rounded to a whole number.
                    // For example, with a 1920 working area, a 960 form (0.5) and multiplier 1.0,
                    // a 100-pixel column is saved as 200. With a 1280 working area, a full-width
                    // form (1.0) and multiplier 1.5, it is saved as 150.
                    prefs.UpdateUserPreferences(this.listView1.Columns[i].Text, (Math.Round((double)this.listView1.Columns[i].Width / winFormWidth * screenResolutionMultiplier, 0).ToString()));
                }
                prefs.SaveSettingsFile(MainWorker.userPathSettings + "\\MainListColumnWidth.xml");
            }
        }

        /// <summary>
        /// Reads MainListColumnWidth.xml and assigns the stored numbers directly as pixel widths,
        /// with no scaling step. Missing, empty or non-integer entries leave a column's width
        /// unchanged. If the file does not exist, nothing changes.
        /// </summary>
        private void LoadColumnWidth()
        {
            if (ApplicationPath.FileExists(MainWorker.userPathSettings + "\\MainListColumnWidth.xml"))
            {
                UserPreferencesGeneric prefs = new UserPreferencesGeneric();
                prefs.LoadSettingsFile(MainWorker.userPathSettings + "\\MainListColumnWidth.xml");
                for (int i = 0; i < this.listView1.Columns.Count; i++)
                {
                    string sNum = prefs.GetUserPreferences(this.listView1.Columns[i].Text, "");
                    if (sNum.Length > 0)
                    {
                        if (int.TryParse(sNum, out int columnWidth))
                        {
                            this.listView1.Columns[i].Width = columnWidth;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared Enter handler for entry text boxes. It switches the box to the active background
        /// color and, when voice navigation is on, plays a prompt. Level 1 voices only the call
        /// field. Level 2 voices any field that has a matching wave file. Any other positive level
        /// sets up a player but plays nothing.
        /// </summary>
        private void TextEntryGenericEnterEvent(object sender, EventArgs e)
        {
            TextBox txt = (System.Windows.Forms.TextBox)sender;
            // The color is assigned only when it differs, which avoids redundant BackColor writes
            // on every focus change.
            if (txt.BackColor != Variables.ActiveTextBoxBackColor)
            {
                txt.BackColor = Variables.ActiveTextBoxBackColor;
            }



            //Voice Navigation
            if (Variables.VoiceNavigationEnabled > 0)
            {
                // SoundPlayer.Play plays asynchronously, so focus handling continues while the
                // prompt sounds.
                System.Media.SoundPlayer defaultVoice = new System.Media.SoundPlayer();


                //Call Prompt
                if (Variables.VoiceNavigationEnabled == 1 && txt.Name == "txtEntryCall" && ApplicationPath.FileExists(MainWorker.userPathShared + "\\Call.wav"))
                {
                    defaultVoice.SoundLocation = MainWorker.userPathShared + "\\Call.wav";
                    defaultVoice.Play();
                }

                // Drops the first eight characters of the control name, the length of the
                // "txtEntry" prefix. For example, "txtEntryGrid" becomes "Grid", so Grid.wav is
                // played.
                string sfldName = txt.Name.Substring(8);
                if (Variables.VoiceNavigationEnabled == 2 && ApplicationPath.FileExists(MainWorker.userPathShared + "\\" + sfldName + ".wav"))
                {

                    defaultVoice.SoundLocation = MainWorker.userPathShared + "\\" + sfldName + ".wav";
                    defaultVoice.Play();
                }
            }
        }

        /// <summary>
        /// Shared Leave handler that restores the normal text box background set by the Enter
        /// handler.
        /// </summary>
        private void TextEntryGenericLeaveEvent(object sender, EventArgs e)
        {
            TextBox txt = (System.Windows.Forms.TextBox)sender;
            if (txt.BackColor != Variables.TextBoxBackColor)
            {
                txt.BackColor = Variables.TextBoxBackColor;
            }
        }


        /// <summary>
        /// Each entry-field KeyPress handler first passes the key to
        /// ThisFormTxtEntryKeypressGeneric. Some handlers then apply field-specific character rules
        /// to the same event.
        /// </summary>
        private void txtEntryAge_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryARCI_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryBand_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryComments_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryContinent_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryCountyR_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryCQZone_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryFists_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryFrequency_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        /// <summary>
        /// Shapes the grid entry by caret position. The first two characters are forced to capital
        /// letters, the next two to digits, and the rest to lower case. For example, typing
        /// "fn42AB" would be shaped toward "FN42ab".
        /// </summary>
        private void txtEntryGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);

            TextBox txt = (System.Windows.Forms.TextBox)sender;
            // SelectionStart is the caret position before the typed character is inserted, so
            // position 0 is the first character.
            if (txt.SelectionStart < 2) StringFunctions.CapitalForceLettersOnly(e, true);
            if (txt.SelectionStart > 1 && txt.SelectionStart < 4) StringFunctions.NumberForce(e, true, false);
            if (txt.SelectionStart > 3) StringFunctions.LowerCaseForce(e);
        }

        private void txtEntryIARUzone_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryIOTA_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryITUz_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryLightHouse_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        /// <summary>
        /// Forces a capital only when the caret is at the start of the name, leaving the remaining
        /// characters as typed.
        /// </summary>
        private void txtEntryNameR_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);

            TextBox txt = (System.Windows.Forms.TextBox)sender;
            if (txt.SelectionStart == 0) StringFunctions.CapitalForce(e);
        }

        private void txtEntryOther1_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther2_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther3_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther4_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther5_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther6_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther7_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryOther8_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }


        private void txtEntryPoints_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        /// <summary>
        /// After the generic handling, the power field accepts only number input.
        /// </summary>
        private void txtEntryPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            StringFunctions.NumberForce(e, false, false);
        }

        private void txtEntryPrecedence_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryPropMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryQSLConfByR_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryQSLConfByS_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryQSLR_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryQSLS_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryQTHGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        /// <summary>
        /// Received and sent signal reports are forced to capitals on every keystroke.
        /// </summary>
        private void txtEntryRSTR_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            StringFunctions.CapitalForce(e);
        }

        private void txtEntryRSTS_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            StringFunctions.CapitalForce(e);
        }

        private void txtEntrySatName_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntrySerialNoR_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntrySPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        /// <summary>
        /// The first three caret positions are forced to capitals. From position three on, the
        /// keystroke goes through InStringKeyPressLookup against the unique country name and
        /// counter lists.
        /// </summary>
        private void txtEntrySpcNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            TextBox txt = (System.Windows.Forms.TextBox)sender;
            if (txt.SelectionStart < 3)
            {
                StringFunctions.CapitalForce(e);
                // Returns right after the capital rule so the lookup never runs for the first
                // three characters.
                return;
            }
            else
            {
                StringFunctions.InStringKeyPressLookup(e, this.txtEntrySpcNum, CountryList.countryNameUnique, CountryList.countryCounterUnique);
            }
        }

        private void txtEntry1010_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEntry1010_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryState_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEntryState_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryTimeOff_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }


        /// <summary>
        /// fileTimer is disabled while the modal dialog is open and re-enabled when ShowDialog
        /// returns, so its ticks do not run during the dialog.
        /// </summary>
        private void voiceNavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            fileTimer.Enabled = false;
            frmVoiceNavigation CurrentForm = new frmVoiceNavigation();
            CurrentForm.ShowDialog();
            fileTimer.Enabled = true;

        }

        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            frmStatistics CurrentForm = new frmStatistics();
            CurrentForm.ShowDialog();
            fileTimer.Enabled = true;
        }

        /// <summary>
        /// Opened modelessly with Show, so fileTimer is left running and several copies of this
        /// form can be open at once.
        /// </summary>
        private void frequencyPrivilegesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFrequencyPrivileges CurrentForm = new frmFrequencyPrivileges();
            CurrentForm.Show();
        }

        private void txtEntryCountryWorked_TextChanged(object sender, EventArgs e)
        {
        }

        private void countryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCountryList CurrentForm = new frmCountryList();
            CurrentForm.Show();
        }

        private void graphToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmGraph CurrentForm = new frmGraph();
            CurrentForm.Show();
        }

        private void mapToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Registration flow. If userPasswordStatus is not "9.1", the registration dialog opens
        /// directly. If it is "9.1", the user must first confirm a warning; the default button is
        /// No. SoftwareRegisterIterationCounter counts clicks: on the third or later click without
        /// status "9.1", the program closes. Reaching "9.1" resets the counter to zero.
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {

            fileTimer.Enabled = false;
            // The counter increments before the dialog, so the first click already counts as one
            // attempt. For example, the sequence 1, 2, 3 triggers the exit check on the third
            // click.
            SoftwareRegisterIterationCounter++;

            if (Variables.userPasswordStatus != "9.1")
            {
                frmSplash CurrentForm = new frmSplash();
                CurrentForm.ShowDialog();
                // The title bar is refreshed after the dialog returns, so it reflects any status
                // change made there.
                UpdateTitleBar();
            }
            else if (System.Windows.Forms.MessageBox.Show("This software is already registered.  If you would like to update the software for a new callsign, please click Yes.  Otherwise, click No.\r\n\r\nProceeding will temporarily place this program in an unregistered status until you enter your new callsign and a new, valid password for the callsign you wish to register!\r\n\r\nPlease be sure you have already received a NEW password for the callsign you wish to register from us before continuing.  Otherwise, you will revert to the 30 contact limit.\r\n\r\nOnly click Yes if you are sure you wish to proceed!", "Software Already Registered!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                frmSplash CurrentForm = new frmSplash();
                CurrentForm.ShowDialog();
                UpdateTitleBar();
            }

            // The check runs after either dialog path, and also when the user answered No at the
            // confirmation.
            if (SoftwareRegisterIterationCounter > 2 && Variables.userPasswordStatus != "9.1")
            {
                MessageBox.Show("There were too many invalid attempts.  Please restart this program to try again.", "Please Resart to Try Again", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // CloseForm1Routine runs before the form is disposed and the application exits.
                CloseForm1Routine();
                this.Dispose();
                Application.Exit();
            }
            if (Variables.userPasswordStatus == "9.1")
            {
                SoftwareRegisterIterationCounter = 0;
            }

            fileTimer.Enabled = true;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The class is checked only when the field holds text, so leaving it empty skips
        /// CheckClass.
        /// </summary>
        private void txtEntryClass_Leave(object sender, EventArgs e)
        {
            if (txtEntryClass.TextLength > 0)
            {
                CheckClass();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toggles TrackOperatingTime and updates the button caption to match. Stopping appends the
        /// date and start time of the last logged QSO to the dialogue label, but only if any QSO
        /// exists. Starting clears the label. Either way, focus returns to the call field.
        /// </summary>
        private void btnOpTime_Click(object sender, EventArgs e)
        {

            if (TrackOperatingTime == true)
            {
                TrackOperatingTime = false;
                this.btnOpTime.Text = "Start tracking op time";
                if (QSOList.QSOlist.Count > 0)
                {
                    // The last element of QSOList.QSOlist is read as the most recent QSO; the
                    // Count > 0 guard keeps the index from going to -1.
                    this.lblDialogue.Text += "Last QSO Logged:\r\n" + QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldDateStr + "\r\n" + QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldTimeOnStr;
                }
            }
            else
            {
                TrackOperatingTime = true;
                this.btnOpTime.Text = "Stop tracking op time";
                this.lblDialogue.Text = "";
            }
            this.txtEntryCall.Focus();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MiscellaneousFunctions.DisplayHelpAbout();
        }

        /// <summary>
        /// The web help page is opened only if the user clicks Yes; it is launched with
        /// Process.Start on the address.
        /// </summary>
        private void veiwOnlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (System.Windows.Forms.MessageBox.Show("If you are just getting started with FENVIDEX's Stew Perry Contest Log and you need additional help, you'll find the online help resources useful, but please don’t begin there!\r\n\r\nFirst, please enter some test contacts, try some of the settings and see what happens.\r\n\r\nAfter using FENVIDEX's Stew Perry Contest Log for just a few minutes, I hope that you will find the basic features very easy and intuitive.\r\n\r\nThe best way to learn is by experience.  Once you get the feel of the software, you'll likely find that you won't need any additional help at all!\r\n\r\nTo enter a contact, just type the data in the appropriate fields and press enter.\r\n\r\nYou can move from one field to the next by pressing space bar or tab.\r\n\r\nTo edit or delete a contact, just click on it and then click the appropriate command button that appears.\r\n\r\nTo clear all the fields at once, press Esc.\r\n\r\nAfter the contest, to submit your entry, just click File > Write Cabrillo (Contest Submittal) from the menu options, complete the form that appears and e-mail the file that is created.\r\n\r\nAfter experimenting, to clear your test data and start a new contest, click File > New.\r\n\r\nIf you would like to proceed to the online help page now for lots more details, please click Yes.", "Proceed To Online Help?  Much of what you need to know is right here!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start("http://www.contestlog.example/help");
            }
        }

        /// <summary>
        /// Rebuilds the multiplier lists from the whole log. It clears them, adds each QSO's
        /// received and sent grid under list key "6", then refreshes lstGridW6 for the current
        /// band. Because the lists are cleared first, calling this again does not duplicate
        /// entries.
        /// </summary>
        private void UpdateMultiplierListsOnLoad()
        {
            OtherMultiplierLists.ClearMultiplierLists();

            for (int i = 0; i < QSOList.QSOlist.Count; i++)
            {
                OtherMultiplierLists.AddToList("6", QSOList.QSOlist[i].fldGridR, QSOList.QSOlist[i].fldGridS);
            }
            OtherMultiplierLists.RefreshListboxForCurrentBand(this, this.lstGridW6, "6");
        }

        /// <summary>
        /// Incremental counterpart of UpdateMultiplierListsOnLoad for one QSO. It passes only the
        /// received grid and the lstGridW6 box.
        /// </summary>
        private void UpdateMultiplierListsSingle(VariablesQSORecord qso)
        {
            OtherMultiplierLists.AddSingleToList("6", qso.fldGridR, this, this.lstGridW6);
        }
        
        /// <summary>
        /// Prompts for the CW report default, prefilled with the current value. An empty answer
        /// leaves the existing default unchanged. fileTimer is paused for the duration of the input
        /// box.
        /// </summary>
        private void cWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string sNewValue = Variables.RSTDefaultCW;
            System.Media.SystemSounds.Beep.Play();
            InputBox.Display("CW RST Default?", "Please enter the RST default you would like to use for CW.", ref sNewValue);
            if (sNewValue.Length > 0)
            {
                Variables.RSTDefaultCW = sNewValue;
            }
            fileTimer.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the CW default, for phone. An empty entry keeps the previous value.
        /// </summary>
        private void phoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string sNewValue = Variables.RSTDefaultPH;
            System.Media.SystemSounds.Beep.Play();
            InputBox.Display("Phone RS Default?", "Please enter the RS default you would like to use for Phone.", ref sNewValue);
            if (sNewValue.Length > 0)
            {
                Variables.RSTDefaultPH = sNewValue;
            }
            fileTimer.Enabled = true;
        }

        /// <summary>
        /// Same pattern for digital modes. An empty entry keeps the previous value.
        /// </summary>
        private void digitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string sNewValue = Variables.RSTDefaultDIG;
            System.Media.SystemSounds.Beep.Play();
            InputBox.Display("Digital RST Default?", "Please enter the RST default you would like to use for Digital.", ref sNewValue);
            if (sNewValue.Length > 0)
            {
                Variables.RSTDefaultDIG = sNewValue;
            }
            fileTimer.Enabled = true;
        }

        /// <summary>
        /// Runs SecondFieldEntry against the call field first. Then it skips the field when RST is
        /// not recorded, or when the field already holds a value and leaping is on. Otherwise it
        /// fills empty received and sent reports with the default for the current mode class.
        /// </summary>
        private void txtEntryRSTR_Enter(object sender, EventArgs e)
        {
            // SecondFieldEntry is called before any skip, so it also runs when the RST field is
            // leapt over.
            MainWorker.SecondFieldEntry(this, this.txtEntryCall, this.lblDialogue, this.lblPossibleDuplicates, this.lblSmallDialogue);

            if (!Variables.RecordRST || (txtEntryRSTR.Text.Length > 0 && Variables.LeapOverRSTFields))
            {
                // SelectNextControl moves forward through tab-stop controls, including nested
                // ones, and wraps at the end.
                SelectNextControl(txtEntryRSTR, true, true, true, true);
                return;
            }
            if (txtEntryRSTR.Text.Length == 0)
            {
                // PH_CWorDig is compared with "CW", "PH" and "DIG". For any other result, the
                // field stays empty.
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
                {
                    txtEntryRSTR.Text = Variables.RSTDefaultCW;
                }
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
                {
                    txtEntryRSTR.Text = Variables.RSTDefaultPH;
                }
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
                {
                    txtEntryRSTR.Text = Variables.RSTDefaultDIG;
                }
                // After a default is filled, focus leaves at once if leaping is on, so the
                // operator lands on the following field.
                if (Variables.LeapOverRSTFields)
                {
                    SelectNextControl(txtEntryRSTR, true, true, true, true);
                }
            }
            // The sent report is prefilled here too, so it already holds a default before the
            // operator reaches it.
            if (txtEntryRSTS.TextLength == 0)
            {
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
                {
                    txtEntryRSTS.Text = Variables.RSTDefaultCW;
                }
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
                {
                    txtEntryRSTS.Text = Variables.RSTDefaultPH;
                }
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
                {
                    txtEntryRSTS.Text = Variables.RSTDefaultDIG;
                }
            }
        }

        /// <summary>
        /// Mirrors the received-report logic for the sent report. It skips the field when RST is
        /// not recorded, or when the field has text and leaping is on. Otherwise it fills an empty
        /// field with the mode default and leaps forward if enabled.
        /// </summary>
        private void txtEntryRSTS_Enter(object sender, EventArgs e)
        {
            if (!Variables.RecordRST || (txtEntryRSTS.Text.Length > 0 && Variables.LeapOverRSTFields))
            {
                SelectNextControl(txtEntryRSTS, true, true, true, true);
                return;
            }
            if (txtEntryRSTS.Text.Length == 0)
            {
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
                {
                    txtEntryRSTS.Text = Variables.RSTDefaultCW;
                }
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
                {
                    txtEntryRSTS.Text = Variables.RSTDefaultPH;
                }
                if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
                {
                    txtEntryRSTS.Text = Variables.RSTDefaultDIG;
                }
                if (Variables.LeapOverRSTFields)
                {
                    SelectNextControl(txtEntryRSTS, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Flips LeapOverRSTFields and keeps the menu check mark in step with it.
        /// </summary>
        private void leapOverRSTFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variables.LeapOverRSTFields)
            {
                leapOverRSTFieldToolStripMenuItem.Checked = false;
                Variables.LeapOverRSTFields = false;
            }
            else
            {
                leapOverRSTFieldToolStripMenuItem.Checked = true;
                Variables.LeapOverRSTFields = true;
            }
        }

        /// <summary>
        /// Turning RST recording off also clears and disables the leap option, so it cannot be left
        /// on without recording. Turning recording on re-enables the leap menu item but leaves
        /// leaping off until chosen again.
        /// </summary>
        private void recordRSTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variables.RecordRST)
            {
                Variables.RecordRST = false;
                recordRSTToolStripMenuItem.Checked = false;
                leapOverRSTFieldToolStripMenuItem.Checked = false;
                Variables.LeapOverRSTFields = false;
                leapOverRSTFieldToolStripMenuItem.Enabled = false;
            }
            else
            {
                Variables.RecordRST = true;
                recordRSTToolStripMenuItem.Checked = true;
                leapOverRSTFieldToolStripMenuItem.Enabled = true;
            }
        }

        private void lstCountryWorked_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtEntrySpcNum_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows lblNew only when the grid entry has at least four characters and its first four
        /// are not found in lstGridW6. ListBox.FindString does a case-insensitive prefix match. For
        /// example, "FN42ab" searches for "FN42". With fewer than four characters the label stays
        /// hidden.
        /// </summary>
        private void CheckForNewLabelDisplay()
        {
            // Hidden first, so every path that does not find a new grid leaves it hidden.
            lblNew.Visible = false;
            if (txtEntryGrid.TextLength > 1)
            {
                int idx = -1;
                bool grid_complete = false;
                if (txtEntryGrid.TextLength > 3)
                { //  Check For Complete Grid
                    String idxStr = txtEntryGrid.Text.Substring(0, 4);
                    grid_complete = true;
                    // FindString returns -1 when no item starts with the four-character prefix,
                    // and that result leads to showing the label.
                    idx = lstGridW6.FindString(idxStr);
                }
                if (idx > -1)
                {

                }
                else
                {
                    if (grid_complete)
                    {
                        lblNew.Visible = true;
                    }
                }
            }
        }


        /// <summary>
        /// Clearing is delegated to EscReset, the same reset bound to the Esc key described in the
        /// help text.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            EscReset();
        }


        /// <summary>
        /// Polls the keyer while CW repeat is on. The first tick forces a 50 ms interval. If repeat
        /// is off, the poll stops. Once Winkey.WKStatus reads 0, this timer stops and
        /// LooptimerDelay starts with RepeatDelay converted from seconds to milliseconds; for
        /// example, 2.5 gives 2500. Exceptions are caught and ignored, so a failed tick ends
        /// silently.
        /// </summary>
        private void tmrWinkeyStatus_Tick(object sender, EventArgs e)
        {
            try
            {
                if (tmrWinkeyStatus.Interval != 50)
                {
                    tmrWinkeyStatus.Interval = 50;
                }

                if (!CW.RepeatOn)
                {
                    tmrWinkeyStatus.Enabled = false;
                    return;
                }
                if (Winkey.WKStatus == 0)
                {
                    tmrWinkeyStatus.Enabled = false;
                    LooptimerDelay.Interval = Convert.ToInt32(CW.RepeatDelay * 1000);
                    LooptimerDelay.Enabled = true;
                }
            }
            catch (Exception)
            { }
        }

        private void lstGridW6_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtEntryNameR_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblBand_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets all ten band header labels to navy, then marks the one matching
        /// Variables.currentBand in crimson. A band string that matches none of them leaves every
        /// label navy.
        /// </summary>
        private void ColorDXLabelHeadersForCurrentBand()
        {
            lbl6.BackColor = System.Drawing.Color.Navy;
            lbl2.BackColor = System.Drawing.Color.Navy;
            lbl125.BackColor = System.Drawing.Color.Navy;
            lbl70.BackColor = System.Drawing.Color.Navy;
            lbl33.BackColor = System.Drawing.Color.Navy;
            lbl23.BackColor = System.Drawing.Color.Navy;
            lbl13.BackColor = System.Drawing.Color.Navy;
            lbl9.BackColor = System.Drawing.Color.Navy;
            lbl6cm.BackColor = System.Drawing.Color.Navy;
            lbl3.BackColor = System.Drawing.Color.Navy;

            if (Variables.currentBand == "6")
            {
                lbl6.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "2")
            {
                lbl2.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "1.25")
            {
                lbl125.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "70")
            {
                lbl70.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "33")
            {
                lbl33.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "23")
            {
                lbl23.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "13")
            {
                lbl13.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "9")
            {
                lbl9.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "6cm")
            {
                lbl6cm.BackColor = System.Drawing.Color.Crimson;
            }
            if (Variables.currentBand == "3")
            {
                lbl3.BackColor = System.Drawing.Color.Crimson;
            }
        }

        /// <summary>
        /// Each band label click follows the same order. It assigns currentBand, runs
        /// mnuBandChangeActions, checks the matching band menu item through SetMenuItemSafe, and
        /// then returns focus to the call field.
        /// </summary>
        private void lbl6_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "6";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand6, true);
            this.txtEntryCall.Focus();
        }

        private void lbl2_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "2";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand2, true);
            this.txtEntryCall.Focus();
        }

        private void lbl125_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "1.25";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand125, true);
            this.txtEntryCall.Focus();
        }

        private void lbl70_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "70";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand70, true);
            this.txtEntryCall.Focus();
        }

        private void lbl33_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "33";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand33, true);
            this.txtEntryCall.Focus();
        }

        private void lbl23_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "23";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand23, true);
            this.txtEntryCall.Focus();
        }

        private void lbl13_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "13";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand13, true);
            this.txtEntryCall.Focus();
        }

        private void lbl9_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "9";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand9, true);
            this.txtEntryCall.Focus();
        }

        private void lbl6cm_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "6cm";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand6cm, true);
            this.txtEntryCall.Focus();
        }

        private void lbl3_Click(object sender, EventArgs e)
        {
            Variables.currentBand = "3";
            this.mnuBandChangeActions();
            FormFunctions.SetMenuItemSafe(this, this.mnuBand3, true);
            this.txtEntryCall.Focus();
        }

        /// <summary>
        /// Shared click handler for the per-band grid lists. It copies the list's current text into
        /// the grid entry, but only when the list has items, and clears the selection so the next
        /// click on the same entry fires a fresh selection. Focus returns to the call field even
        /// when the list is empty.
        /// </summary>
        private void ProcessGridListClick(object sender)
        {
            ListBox lst = (System.Windows.Forms.ListBox)sender;
            if (lst.Items.Count > 0)
            {
                txtEntryGrid.Text = lst.Text;
                lst.ClearSelected();
            }
            this.txtEntryCall.Focus();
        }

        /// <summary>
        /// Each lstGridW*_Click handler delegates to ProcessGridListClick with the clicked list as
        /// sender.
        /// </summary>
        private void lstGridW6_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW2_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }


        private void lstGridW125_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW70_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW33_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW23_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW13_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW9_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW6cm_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }

        private void lstGridW3_Click(object sender, EventArgs e)
        {
            ProcessGridListClick(sender);
        }
    }
}

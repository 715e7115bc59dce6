/*
 * Each tick refreshes the clocks and rig frequency, relists calls from the server when TCP
 * networking is on and the entry form is idle, adds to the operating-time count, tidies the
 * keyboard CW prompt, and counts toward a timeout for the last TCP entry. Any exception in the
 * tick is swallowed.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1
    {
        private void tmrSecond_Tick(object sender, EventArgs e)
        {
            try
            {
                UpdateClocks();
                DisplayFrequencyIfPolling();

                //if networking, see if anything new from server
                if (NetworkLogging.TCPNetworkLogging == true && MainWorker.NeedToList && txtEntryCall.TextLength == 0 &&
                    !MainWorker.ListingNow && !this.btnDelete.Visible)
                {
                    fileTimer.Enabled = false;
                    // The finally turns fileTimer back on even if listing throws.
                    try { MainWorker.ListCallsInMainList(this, this.listView1, -1); }
                    finally { fileTimer.Enabled = true; }
                }

                if (this.TrackOperatingTime)
                {
                    MainWorker.ContestSecondsElapsed++;
                    // The total is rebuilt from the seconds count each tick; for example, 3725
                    // becomes a TimeSpan of 1 h 2 min 5 s before formatting.
                    UpdateTotalOperatingTime();
                }

                if (CW.KeyingOption == 3 && Variables.currentMode == "CW" && this.lblSmallDialogue.Visible && Winkey.WKStatus == 0)
                {
                    // The prompt is hidden once keyboard sending has stopped, and its text is set
                    // again in either case.
                    if (!CW.keyboardSending) 
                        FormFunctions.SetControlVisibility(this, this.lblSmallDialogue, false);

                    FormFunctions.SetTextToControl(this, this.lblSmallDialogue, "Press F12 to exit keyboard CW.", 0, true);
                }

                CheckTCPEntryVerification();
            }
            catch { }

        }





        private void UpdateClocks()
        {
            MainWorker.UpdateClocks(this.lblTimeRegular, this.lblAMPM, this.lblTimeUTC, this.label5);
        }

        private void UpdateTotalOperatingTime()
        {
            lblOperatingTime.Text = StringFunctions.FormatElapsedTime(new TimeSpan(0, 0, MainWorker.ContestSecondsElapsed));

        }

        private void DisplayFrequencyIfPolling()
        {
            // Hides a frequency that would otherwise stay frozen after polling stops.
            if (this.lblUserFrequency.Visible && !RigInterface.PollingRig)
                lblUserFrequency.Visible = false;



            if (RigInterface.PollingRig)
            {
                if (!this.lblUserFrequency.Visible)
                    this.lblUserFrequency.Visible = true;

                // The label is written only when the rig's frequency text differs from what it
                // shows.
                if (RigInterface.strFrequency != lblUserFrequency.Text)
                    FormFunctions.SetTextToControl(this, lblUserFrequency, RigInterface.strFrequency, 0, true);

            }
        }

        private void CheckTCPEntryVerification()
        {
            if (NetworkLogging.TCPNetworkLogging == true && !TCPEntryVerified)
            {

                // The count rises by one per tick while the entry is unverified, so the warning
                // fires when it reaches 5.
                TCPSecondsElapsedForVerification++;
                if (TCPSecondsElapsedForVerification > 4)
                {
                    TCPSecondsElapsedForVerification = 0;
                    // Marking the entry verified and zeroing the count stops the warning from
                    // repeating, and the last call is put back in the box so it can be entered
                    // again.
                    TCPEntryVerified = true;
                    SystemSounds.Beep.Play();
                    txtEntryCall.Text = LastEnteredCall;
                    FormFunctions.SetTextToControl(this, lblDialogue, "The server is taking an unexpectedly long time to process your last entry.  If the contact does not appear in your Recent Contacts list above, please check the server and then try entering the contact again.", 0, true);
                    MessageBox.Show("The server is taking an unexpectedly long time to process your last entry.  If the contact does not appear in your Recent Contacts list above, please check the server and then try entering the contact again.\r\n\r\nIf you continue to have trouble with the server, try using a PC with a faster processor for your server and make sure that there aren't any programs such as virus protection software blocking the TCP ports or adding unnecessary encryption overhead.  Also, for faster performance, make sure that your server is hosting your log file on its local hard drive, not over the network.\r\n\r\nIf that doesn't correct the problem, switch to the File Share networking option by clicking Settings > Network from the menu options and following the directions on the form that appears.", "Server Failed to Respond.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}

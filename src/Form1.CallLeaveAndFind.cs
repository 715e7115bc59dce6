/*
 * Handles the main form's call entry box losing focus, and the Find button. On leaving a non-empty
 * call box, the handler runs, in order: previous-contact listing, field filling, the duplicate
 * check, history and master lookups for grid and name, the worked-country check and
 * MainWorker.CallTab. Moving focus to one of a set of named controls skips all of this. Find
 * pauses the file timer while it asks for a partial call, then lists matching contacts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace ZalleDor
{
    public partial class Form1 
    {
        public void txtEntryCall_Leave(object sender, EventArgs e)
        {

            // Compares control names as strings, so renaming one of these controls in the designer
            // would make clicking it run the lookups again.
            if (ActiveControl.Name == "listView1" ||
                ActiveControl.Name == "btnLogContact" ||
                ActiveControl.Name == "menuStrip1" ||
                ActiveControl.Name == "lvDXSpot" ||
                ActiveControl.Name == "btnFind" ||
                ActiveControl.Name == "btnClear" ||
                ActiveControl.Name == "btnSpotLast")
                return;

            // An empty call box does nothing.
            if (txtEntryCall.TextLength > 0)
            {
                // Each of these steps is switched on or off by user settings.
                if (Variables.ListPreviousMatchesOnCallTab)
                    DupeCheck.ListPreviousContacts(txtEntryCall.Text, this.listView1);

                if (Variables.FillFieldsWhenTabbingFromCall == true)
                    FillFieldsWhenTabbingFromCallField();

                DupeCheckForm1TabFromCall();

                //Previous matches for Grid
                if (txtEntryCall.TextLength > 0) PreviousContactInfo(txtEntryCall.Text);


                //Some history files don't have a grid 6 and SP files don't have state.  Look them up from master.dta.
                TextBox dummytextbox = new TextBox();
                // Only the grid and received-name boxes of the form are passed. Every other output
                // slot gets the same throwaway TextBox, so no other visible field is touched.
                HistoryFile.LookupCall(txtEntryCall.Text, lblDialogue, dummytextbox, dummytextbox, dummytextbox, dummytextbox, this.txtEntryGrid, this.txtEntryNameR, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, dummytextbox, LogSource.UNKNOWN);

                HistoryFile.NameForDialogue(this.txtEntryNameR, lblDialogue, this.txtEntryCall.Text);
                // Checks the worked-country text that the earlier steps may have filled.
                N3FJPAPIClient.CheckMasterFileForEntity(txtEntryCountryWorked.Text, lblDialogue, "COUNTRYWORKED");

                MainWorker.CallTab(txtEntryCall, this.lblDialogue, this.lblPossibleDuplicates, this.lblSmallDialogue);

                // The match is exact and case-sensitive. It overrides the dialogue text and colour
                // set by the steps above.
                if (this.txtEntryCall.Text == "FENVIDEX")//easter egg
                {
                    SystemSounds.Beep.Play();
                    this.lblDialogue.BackColor = System.Drawing.Color.LightCyan;
                    this.lblDialogue.Text = "FENVIDEX, Alex, wrote this software!  Please say hi!";
                }
            }
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Disabled while the modal prompt is open and enabled again afterwards, so its ticks
            // do not fire during the search.
            fileTimer.Enabled = false;
            string q = "";
            SystemSounds.Asterisk.Play();
            DialogResult result = InputBox.Display("Call Sign Search", "Please enter any part of the call sign you are searching for such as the suffix, prefix or whole call.  All partial matches will be returned.", ref q);
            // Cancel or an empty entry skips the search. The text is uppercased before partial
            // matching.
            if (result != DialogResult.Cancel && q.Length > 0)
                DupeCheck.ListPreviousContactsIncludingPartials(q.ToUpper(), this.listView1);
            fileTimer.Enabled = true;
            // Returns focus to the call box whether or not a search ran.
            txtEntryCall.Focus();
        }
    }
}

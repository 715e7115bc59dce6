/*
 * Loads the station's saved details from Variables into the boxes when the form opens, and writes
 * them back only when OK passes its checks. While the grid box changes, the location line shows
 * the coordinates that grid gives, or only its caption while the grid is not valid. OK stores
 * every field, the latitude and longitude worked out from the stored grid, and the startup flag,
 * then calls MainWorker.SaveSettings. The Cancel button closes the form and writes nothing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The station's own details: call, grid (with the latitude and longitude that follow from it),
    ///     operator, initials, transmitter ID and contest. OK checks the grid, stores the values in
    ///     Variables and saves the settings; Cancel leaves everything as it was.
    /// </summary>
    public partial class frmSetupSpecific : Form
    {
        public frmSetupSpecific()
        {
            InitializeComponent();
        }

        private void frmSetupSpecific_Load(object sender, EventArgs e)
        {
            txtCall.Text = Variables.userCall;
            txtGrid.Text = Variables.userGrid;
            txtOperator.Text = Variables.userOperator;
            txtInitials.Text = Variables.userInitials;
            txtTransmitterID.Text = Variables.userTransmitterID;
            txtOther1.Text = Variables.userOther1;
            chkShowOnStartup.Checked = Variables.userShowSettingsFormOnStartup;
        }

        /// <summary>
        /// This also runs when Load puts a saved grid into the box, so the location line is filled
        /// as soon as the form opens.
        /// </summary>
        private void txtGrid_TextChanged(object sender, EventArgs e)
        {
            string grid = txtGrid.Text.Trim();
            // Both numbers always use a point as the decimal separator and three places, whatever
            // the user's culture.
            lblLocation.Text = MainWorker.ValidGrid(grid)
                ? "Latitude, longitude: " + GridFunctions.ConvertGridToLatitude(grid).ToString("0.000", CultureInfo.InvariantCulture) + ", " + GridFunctions.ConvertGridToLongitude(grid).ToString("0.000", CultureInfo.InvariantCulture) + " (longitude west positive)"
                : "Latitude, longitude:";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid is put in capitals here, so FN31pr is checked and stored as FN31PR.
            string grid = txtGrid.Text.Trim().ToUpper();
            // The call is checked before the grid. A failed check keeps the form open, puts the
            // cursor in the field to correct, and has not yet changed Variables.
            if (txtCall.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter your call.", "Call Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCall.Focus();
                return;
            }
            if (!MainWorker.ValidGrid(grid))
            {
                MessageBox.Show("Please enter your grid square with 4 or 6 characters, for example FN31 or FN31pr.", "Grid Square Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtGrid.Focus();
                return;
            }
            Variables.userCall = txtCall.Text.Trim().ToUpper();
            Variables.userGrid = grid;
            // The coordinates come from the same grid string that is stored, so they agree with
            // it.
            Variables.userLatitude = GridFunctions.ConvertGridToLatitude(grid);
            Variables.userLongitude = GridFunctions.ConvertGridToLongitude(grid);
            Variables.userOperator = txtOperator.Text.Trim();
            Variables.userInitials = txtInitials.Text.Trim();
            Variables.userTransmitterID = txtTransmitterID.Text.Trim();
            Variables.userOther1 = txtOther1.Text.Trim();
            Variables.userShowSettingsFormOnStartup = chkShowOnStartup.Checked;
            // SaveSettings runs only after every value is in Variables, so it gets the whole new
            // set at once.
            MainWorker.SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * When either of two radio buttons or a checkbox receives focus, its handler sends focus straight
 * back to the call entry box; the spotting text-change handler does nothing.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using static ZalleDor.StringFunctions;

namespace ZalleDor
{
    public partial class Form1
    {
        private void txtDXSpotting_TextChanged(object sender, EventArgs e)
        {
        }
        private void radioButtonLast20_Enter(object sender, EventArgs e)
        {
            // Typed keys then land in the call box rather than on the option.
            txtEntryCall.Focus();
        }
        private void radioButtonAl_Enter(object sender, EventArgs e)
        {
            txtEntryCall.Focus();
        }
        private void chkAnyPortionOfCall_Enter(object sender, EventArgs e)
        {
            txtEntryCall.Focus();
        }
    }
}

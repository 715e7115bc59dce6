/*
 * Shows the super check partial matches for a given call text box in a tool window. The window
 * reruns the any-portion search on every text change. While it is open it keeps
 * currentlyShowingForm set to true.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>The super check partial matches in a window of their own, following the call field.</summary>
    public partial class frmSCP : Form
    {
        private readonly TextBox call;

        public frmSCP(TextBox call)
        {
            InitializeComponent();
            this.call = call;
            call.TextChanged += Call_TextChanged;
            SuperCheckPartial.currentlyShowingForm = true;
            SuperCheckPartial.ShowPartials(call.Text, true, rtbResults);
        }

        private void Call_TextChanged(object sender, EventArgs e)
        {
            SuperCheckPartial.ShowPartials(call.Text, true, rtbResults);
        }

        private void frmSCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing stops the text box from updating the closed window's results box.
            call.TextChanged -= Call_TextChanged;
            SuperCheckPartial.currentlyShowingForm = false;
        }
    }
}

using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The CW mini window (Ctrl+Shift+W): a button per F-key message, Stop and the speed. Focus goes back to
    ///     the call box after each click. A message with "!" logs the contact once it has been sent.
    /// </summary>
    public partial class frmCWMini : Form
    {
        private readonly TextBox call;
        private readonly Label smallDialogue;
        private readonly ToolTip tips = new ToolTip();

        public frmCWMini(TextBox call, Label smallDialogue)
        {
            InitializeComponent();
            this.call = call;
            this.smallDialogue = smallDialogue;
            Activated += (s, e) => ShowMessages();
            ShowMessages();
        }

        /// <summary>Shows each button's message as its tool tip and the speed.</summary>
        private void ShowMessages()
        {
            foreach (Control c in Controls)
            {
                if (c is Button && c.Tag != null)
                {
                    tips.SetToolTip(c, CW.FKeyMessage((string)c.Tag));
                }
            }
            lblWPM.Text = CW.WordsPerMinute + " WPM";
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            string message = CW.FKeyMessage((string)((Button)sender).Tag);
            if (CW.KeyingOption > 0 && !string.IsNullOrEmpty(message))
            {
                if (CW.KeyingOption < 3 && !CW.comPort.IsOpen && CW.comPortName != null)
                {
                    CW.OpenPort();
                }
                CW.SendBuffer(message, smallDialogue);
                if (CW.KeyingOption == 3 && message.IndexOf('!') > -1)
                {
                    CW.NeedToEnterContact = true;
                    Winkey.StartTimerForCompleteNotification();
                }
            }
            call.Focus();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            CW.RepeatOn = false;
            CW.StopSendingNow();
            call.Focus();
        }

        private void btnSlower_Click(object sender, EventArgs e)
        {
            CW.CWSpeedSlower(1);
            lblWPM.Text = CW.WordsPerMinute + " WPM";
        }

        private void btnFaster_Click(object sender, EventArgs e)
        {
            CW.CWSpeedFaster(1);
            lblWPM.Text = CW.WordsPerMinute + " WPM";
        }
    }
}

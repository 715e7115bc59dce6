/*
 * Sends each typed line through CW.SendBuffer when Enter is pressed and stops sending on Esc. The
 * last action shows in lblSent. A line is refused when the keying option is 0. For options 1 and 2
 * the serial port is opened first if it is closed and a port name is set.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>The CW keyboard buffer (Ctrl+K): a line typed here is sent when Enter is pressed; Esc stops the sending.</summary>
    public partial class frmCWKeyboardBuffer : Form
    {
        /// <summary>
        /// Passed to CW.SendBuffer with every line.
        /// </summary>
        private readonly Label smallDialogue;

        public frmCWKeyboardBuffer(Label smallDialogue)
        {
            InitializeComponent();
            this.smallDialogue = smallDialogue;
        }

        private void txtBuffer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the key from reaching the text box.
                e.SuppressKeyPress = true;
                if (CW.KeyingOption == 0)
                {
                    lblSent.Text = "No CW keying is set up (Settings > Transmit > CW Setup).";
                    return;
                }
                if (CW.KeyingOption < 3 && !CW.comPort.IsOpen && CW.comPortName != null)
                {
                    CW.OpenPort();
                }
                // Each line goes out with one trailing space, so "CQ TEST" is sent as "CQ TEST ".
                CW.SendBuffer(txtBuffer.Text + " ", smallDialogue);
                lblSent.Text = "Sent: " + txtBuffer.Text;
                txtBuffer.Clear();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                CW.StopSendingNow();
                lblSent.Text = "Stopped.";
            }
        }
    }
}

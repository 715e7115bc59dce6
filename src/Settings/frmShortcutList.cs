/*
 * Builds a fixed, read-only list of the main window's keys and their actions, and shows it in a
 * box with a Courier New font. The table is a two-column array, with the key text in the first
 * column and its action in the second. The constructor joins all the rows into one text once, when
 * the form is created. The Close button and Esc (the form's cancel button) both only close it.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The keys the main window handles (Form1_KeyDown, Form1_KeyPress and the entry fields).
    /// </summary>
    public partial class frmShortcutList : Form
    {
        /// <summary>
        /// Each row is {key, action}. A new row needs no other change, because the constructor
        /// walks every row. The table is only text, so editing it does not change what any key
        /// does.
        /// </summary>
        private static readonly string[,] Shortcuts =
        {
            { "Enter", "Log the contact" },
            { "Space / Tab", "Next entry field" },
            { "Esc", "Stop CW or voice sending; otherwise clear the entry fields" },
            { "F1", "Send the F1 CW message (repeats) or play the F1 voice message" },
            { "F2 - F11", "Send the CW message or play the voice message of that key" },
            { "F12", "Keyboard CW on/off" },
            { "Up / Down", "CW speed faster / slower by 1 WPM" },
            { "Any other key", "Stops a repeating CW or voice message" },
            { "Ctrl+A", "Write Cabrillo file" },
            { "Ctrl+B", "Backup options" },
            { "Ctrl+D", "DX spotting" },
            { "Ctrl+E", "Band map" },
            { "Ctrl+F", "Frequency change window" },
            { "Ctrl+G", "Graph" },
            { "Ctrl+I", "Frequency privileges" },
            { "Ctrl+K", "CW keyboard buffer" },
            { "Ctrl+L", "Country list" },
            { "Ctrl+N", "Network display" },
            { "Ctrl+P", "Phone setup" },
            { "Ctrl+Q", "Select the first contact in the list (edit / delete)" },
            { "Ctrl+R", "Rig interface" },
            { "Ctrl+S", "Setup" },
            { "Ctrl+T", "Statistics" },
            { "Ctrl+W", "CW setup" },
            { "Ctrl+X", "Swap rigs" },
            { "Ctrl+Z", "Select the top spot in the DX spot list" },
            { "Ctrl+C / Ctrl+V", "Copy / paste" },
            { "Ctrl+Shift+C", "Bearing in degrees / as a compass point" },
            { "Ctrl+Shift+D", "Large DX spots window" },
            { "Ctrl+Shift+E", "Jump to the next DX spot on entry on/off" },
            { "Ctrl+Shift+F", "Show / hide the frequency column" },
            { "Ctrl+Shift+G", "Auto CW on/off" },
            { "Ctrl+Shift+M", "Mode override" },
            { "Ctrl+Shift+R", "Rig band and mode tracking on/off" },
            { "Ctrl+Shift+S", "Speak the next serial number" },
            { "Ctrl+Shift+T", "Spot stations on entry on/off" },
            { "Ctrl+Shift+W", "CW mini window" },
            { "Ctrl+Shift+X", "Remove the call's spot from the spot list" },
            { "Ctrl+Shift+Z", "Clear the entry and jump to the next DX spot" },
        };

        public frmShortcutList()
        {
            InitializeComponent();
            string text = "";
            // GetLength(0) is the number of rows, so the loop covers the whole table however long
            // it grows.
            for (int i = 0; i < Shortcuts.GetLength(0); i++)
            {
                // PadRight(18) lines up every action in one column, which works because the font
                // is monospaced. For example, "Enter" (5 characters) gets 13 spaces. A key text of
                // 18 characters or more would run straight into its action.
                text += Shortcuts[i, 0].PadRight(18) + Shortcuts[i, 1] + ShortCodes.cr;
            }
            txtShortcuts.Text = text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose also has DialogResult Cancel, so when the form is shown with ShowDialog
            // that is the result returned.
            Close();
        }
    }
}

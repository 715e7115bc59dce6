/*
 * Builds a read-only text of the packages the program uses, one paragraph for each, and opens it
 * in a window owned by the caller.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Help > Third Party Acknowledgements: the packages the program uses. Shows itself.</summary>
    public partial class ThirdPartyAcknowledgementsForm : Form
    {
        private static readonly string[] Packages =
        {
            "Newtonsoft.Json - JSON for .NET. Copyright (c) James Newton-King. MIT License.",
            "System.Resources.Extensions - reads the program's resources. Copyright (c) .NET Foundation and Contributors. MIT License.",
            "SQLite, through Mono.Data.Sqlite - keeps the log file. SQLite is in the public domain; Mono.Data.Sqlite, Copyright (c) Mono Project contributors, MIT License.",
            "eSpeak NG - speaks text (through the program's System.Speech library). Copyright (c) eSpeak NG contributors. GNU General Public License version 3 or later.",
            "Mono - runs the program. Copyright (c) Mono Project contributors. MIT License.",
        };

        public ThirdPartyAcknowledgementsForm(Form owner)
        {
            InitializeComponent();
            // Paragraphs are separated by a blank line: the heading comes first, then each
            // Packages entry in array order.
            txtAcknowledgements.Text = "FENVIDEX's Stew Perry Contest Log uses these packages. Many thanks to their authors." + ShortCodes.cr + ShortCodes.cr
                + string.Join(ShortCodes.cr + ShortCodes.cr, Packages);
            // Show is modeless, so the constructor returns at once with the window open.
            Show(owner);
        }

        /// <summary>
        /// This also runs on Esc, because this button is the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Edits the phone settings held in PhoneWaves: the constructor copies the twelve F-key sound file
 * names, the port name and the repeat delay into the controls, and OK writes the trimmed values
 * back and saves them. Cancel closes without writing anything back.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Phone Setup (Ctrl+P): the sound file (.wav) each F-key plays, the PTT port and F1's repeat delay.</summary>
    public partial class frmPhone : Form
    {
        private readonly TextBox[] fileBoxes;

        public frmPhone()
        {
            InitializeComponent();
            fileBoxes = new[] { txtF1, txtF2, txtF3, txtF4, txtF5, txtF6, txtF7, txtF8, txtF9, txtF10, txtF11, txtF12 };
            for (int i = 0; i < fileBoxes.Length; i++)
            {
                fileBoxes[i].Text = PhoneWaves.SoundFiles[i] ?? "";
            }
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            cboPort.Text = PhoneWaves.comPortName ?? "";
            // The value is clamped to the control's range, 0 to 60 with the designer's settings,
            // because a Value outside it throws; a stored 75 shows as 60.
            nudRepeat.Value = Math.Max(nudRepeat.Minimum, Math.Min(nudRepeat.Maximum, (decimal)PhoneWaves.RepeatDelay));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Each browse button's Tag holds its F-key number 1 to 12, so Tag "3" selects
            // fileBoxes[2], which is txtF3.
            TextBox box = fileBoxes[Convert.ToInt32(((Button)sender).Tag) - 1];
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Sound files (*.wav)|*.wav|All files (*.*)|*.*", FileName = box.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    box.Text = dialog.FileName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PhoneWaves.AudioStop();
            PhoneWaves.ClosePort();
            for (int i = 0; i < fileBoxes.Length; i++)
            {
                PhoneWaves.SoundFiles[i] = fileBoxes[i].Text.Trim();
            }
            // A blank port entry is stored as null, not as an empty string.
            PhoneWaves.comPortName = cboPort.Text.Trim().Length > 0 ? cboPort.Text.Trim() : null;
            PhoneWaves.RepeatDelay = (double)nudRepeat.Value;
            MainWorker.SaveSettings();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

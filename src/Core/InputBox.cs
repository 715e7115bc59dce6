/*
 * Builds a dialog from code each time it is called. The prompt label is as tall as the prompt
 * needs when wrapped to 372 px, but at least 80 px, and the text box, the buttons and the window
 * height all follow from that height. The dialog is shown modally and its text goes back to the
 * caller through the ref parameter. For example, a prompt that measures 40 px gives h = 80, the
 * text box at y 95, the buttons at y 125 and a client height of 160.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>A modal prompt: a message, one text box, OK and Cancel; Cancel empties the value, which callers take as cancel.</summary>
    public static class InputBox
    {
        public static DialogResult Display(string title, string prompt, ref string value)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = prompt, Location = new Point(9, 9) };
                // The prompt is measured with word breaks at the label's 372 px width, so a long
                // prompt grows the label downward instead of being cut off.
                int h = System.Math.Max(80, TextRenderer.MeasureText(prompt, label.Font, new Size(372, 0), TextFormatFlags.WordBreak).Height);
                label.Size = new Size(372, h);
                TextBox textBox = new TextBox { Text = value, Location = new Point(12, h + 15), Size = new Size(372, 20) };
                Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(228, h + 45) };
                Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(309, h + 45) };

                form.Text = title;
                form.ClientSize = new Size(396, h + 80);
                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                // Enter presses OK and Escape presses Cancel.
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;

                DialogResult result = form.ShowDialog();
                // Closing the window with its close box also returns Cancel from ShowDialog, so
                // that case empties the value as well.
                value = result == DialogResult.OK ? textBox.Text : "";
                return result;
            }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>A modal prompt: a message, one text box, OK and Cancel.</summary>
    public static class InputBox
    {
        public static DialogResult Display(string title, string prompt, ref string value)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = prompt, Location = new Point(9, 9), Size = new Size(372, 80) };
                TextBox textBox = new TextBox { Text = value, Location = new Point(12, 95), Size = new Size(372, 20) };
                Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(228, 125) };
                Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(309, 125) };

                form.Text = title;
                form.ClientSize = new Size(396, 160);
                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;

                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    value = textBox.Text;
                }
                return result;
            }
        }
    }
}

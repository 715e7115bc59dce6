/*
 * Lists every colour and font of the scheme, shows a sample of the selected one, and lets the user
 * pick a new value with the standard colour or font dialog. Each list row carries its working
 * value and a delegate that writes it back to its Variables field. Picking a value only changes
 * the row. btnOK_Click runs every delegate and then saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Lets the user choose each colour and font of the main window's scheme (Variables). Choices are
    ///     kept in the window until OK stores them in Variables and saves the settings; Cancel drops them.
    ///     Form1 applies the scheme when the window closes.
    /// </summary>
    public partial class frmColorSelect : Form
    {
        /// <summary>
        /// One list row: the ListBox shows its Caption through ToString, and Store copies Value
        /// back to the row's field.
        /// </summary>
        private class Item
        {
            public string Caption;
            public object Value; // a Color or a Font
            public Action<object> Store;

            public override string ToString()
            {
                return Caption;
            }
        }

        /// <summary>
        /// Rows are added in display order. Fonts are held by reference, so the rows share the Font
        /// objects in Variables until a new font is picked.
        /// </summary>
        public frmColorSelect()
        {
            InitializeComponent();
            Add("Form background color", Variables.FormColor, v => Variables.FormColor = (Color)v);
            Add("Form text color", Variables.FormForeColor, v => Variables.FormForeColor = (Color)v);
            Add("Form text font", Variables.FormFont, v => Variables.FormFont = (Font)v);
            Add("Heading label background color", Variables.LabelBackColor, v => Variables.LabelBackColor = (Color)v);
            Add("Heading label text color", Variables.LabelForeColor, v => Variables.LabelForeColor = (Color)v);
            Add("Heading label font", Variables.LabelFont, v => Variables.LabelFont = (Font)v);
            Add("Entry field background color", Variables.TextBoxBackColor, v => Variables.TextBoxBackColor = (Color)v);
            Add("Active entry field background color", Variables.ActiveTextBoxBackColor, v => Variables.ActiveTextBoxBackColor = (Color)v);
            Add("Entry field text color", Variables.TextBoxForeColor, v => Variables.TextBoxForeColor = (Color)v);
            Add("Entry field font", Variables.TextBoxFont, v => Variables.TextBoxFont = (Font)v);
            Add("Contact list background color", Variables.MainListBackcolor, v => Variables.MainListBackcolor = (Color)v);
            Add("Contact list text color", Variables.MainListForecolor, v => Variables.MainListForecolor = (Color)v);
            Add("Contact list font", Variables.MainListFont, v => Variables.MainListFont = (Font)v);
            Add("DX spot list background color", Variables.DXListBackcolor, v => Variables.DXListBackcolor = (Color)v);
            Add("DX spot list text color", Variables.DXListForecolor, v => Variables.DXListForecolor = (Color)v);
            Add("DX spot list font", Variables.DXListFont, v => Variables.DXListFont = (Font)v);
            // Selecting row 0 raises SelectedIndexChanged, so a sample shows as soon as the window
            // opens.
            lstItems.SelectedIndex = 0;
        }

        private void Add(string caption, object value, Action<object> store)
        {
            lstItems.Items.Add(new Item { Caption = caption, Value = value, Store = store });
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSample();
        }

        private void ShowSample()
        {
            Item item = lstItems.SelectedItem as Item;
            if (item == null)
            {
                return;
            }
            // A font not yet chosen is null and fails this test. It falls through to the colour
            // branch and shows "(not chosen)".
            if (item.Value is Font)
            {
                Font font = (Font)item.Value;
                lblSample.BackColor = SystemColors.Window;
                lblSample.ForeColor = SystemColors.WindowText;
                lblSample.Font = font;
                lblSample.Text = "W1AW FN31 " + font.Name + " " + font.SizeInPoints.ToString("0.##") + " pt";
            }
            else
            {
                Color color = item.Value is Color ? (Color)item.Value : Color.Empty;
                lblSample.BackColor = color.IsEmpty ? SystemColors.Control : color;
                // The text colour is picked from the colour's brightness. For example, Navy (0, 0,
                // 128) has brightness 0.25 and gets white text.
                lblSample.ForeColor = color.GetBrightness() < 0.5 ? Color.White : Color.Black;
                // The form's own font is used, so a colour row does not keep the font of a font
                // row shown before it.
                lblSample.Font = Font;
                lblSample.Text = color.IsEmpty ? "(not chosen)" : MainWorker.ColorToString(color);
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            Item item = lstItems.SelectedItem as Item;
            if (item == null)
            {
                return;
            }
            // Every font caption ends in "font" and every colour caption ends in "color", so the
            // caption picks the dialog. A new row must follow this rule.
            if (item.Caption.EndsWith("font"))
            {
                using (FontDialog dialog = new FontDialog())
                {
                    // With no font chosen yet, the dialog opens on its own default font.
                    if (item.Value is Font) dialog.Font = (Font)item.Value;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Cancelling either dialog leaves the row unchanged.
                        Choose(lstItems.SelectedIndex, dialog.Font);
                    }
                }
            }
            else
            {
                using (ColorDialog dialog = new ColorDialog { FullOpen = true })
                {
                    if (item.Value is Color) dialog.Color = (Color)item.Value;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        Choose(lstItems.SelectedIndex, dialog.Color);
                    }
                }
            }
        }

        // Keeps a colour or font chosen for the item at this index until OK.
        private void Choose(int index, object value)
        {
            ((Item)lstItems.Items[index]).Value = value;
            ShowSample();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every row is stored, whether it changed or not, so unchanged rows write back the
            // value they were loaded with.
            foreach (Item item in lstItems.Items)
            {
                item.Store(item.Value);
            }
            MainWorker.SaveSettings();
            // Setting DialogResult to OK lets a caller that used ShowDialog tell OK from Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Applies the colour scheme and fonts kept in Variables to the main window, and resets the scheme
    ///     to the light or the dark theme. The window's controls fall into three groups, found from the
    ///     colours they had before the first scheme was applied: heading labels (coloured like lblScore),
    ///     form text (labels, check boxes and radio buttons on the form's own background) and text boxes.
    ///     Labels with any other colour (dialogue, warnings, separators) keep theirs. A chosen font is the
    ///     font of the group's reference control (lblScore, lblScorePoints, txtEntryCall); the other
    ///     controls of the group take its family and style at their own size in the same proportion.
    /// </summary>
    public static class DarkMode
    {
        private enum Group { Other, Heading, FormText, TextBox }

        private class Original
        {
            public Group Group;
            public Font Font;
            public bool Transparent;
        }

        private static readonly ConditionalWeakTable<Control, Original> originals = new ConditionalWeakTable<Control, Original>();

        public static void ColorContestConfigurable(Form f, ListView mainList, ListView dxList, bool adjustFonts)
        {
            Font headingReference = ReferenceFont(f, "lblScore");
            Font formTextReference = ReferenceFont(f, "lblScorePoints");
            Font textBoxReference = ReferenceFont(f, "txtEntryCall");

            // Every control is sorted into its group before the form's colour changes.
            foreach (Control c in f.Controls)
            {
                OriginalOf(f, c);
            }
            f.SuspendLayout();
            f.BackColor = Variables.FormColor;
            foreach (Control c in f.Controls)
            {
                Original o = OriginalOf(f, c);
                switch (o.Group)
                {
                    case Group.Heading:
                        c.BackColor = Variables.LabelBackColor;
                        c.ForeColor = Variables.LabelForeColor;
                        if (adjustFonts) c.Font = Scaled(o.Font, Variables.LabelFont, headingReference);
                        break;
                    case Group.FormText:
                        if (!o.Transparent) c.BackColor = Variables.FormColor;
                        // The grid and section labels' text colours are the multiplier colours.
                        if (!c.Name.StartsWith("lblSec")) c.ForeColor = Variables.FormForeColor;
                        if (adjustFonts) c.Font = Scaled(o.Font, Variables.FormFont, formTextReference);
                        break;
                    case Group.TextBox:
                        c.BackColor = c == f.ActiveControl ? Variables.ActiveTextBoxBackColor : Variables.TextBoxBackColor;
                        c.ForeColor = Variables.TextBoxForeColor;
                        if (adjustFonts) c.Font = Scaled(o.Font, Variables.TextBoxFont, textBoxReference);
                        break;
                }
            }
            // The lists' colours, until they are chosen, are the ones the lists have.
            if (mainList != null && Variables.MainListForecolor.IsEmpty) Variables.MainListForecolor = mainList.ForeColor;
            if (mainList != null && Variables.MainListBackcolor.IsEmpty) Variables.MainListBackcolor = mainList.BackColor;
            if (dxList != null && Variables.DXListForecolor.IsEmpty) Variables.DXListForecolor = dxList.ForeColor;
            if (dxList != null && Variables.DXListBackcolor.IsEmpty) Variables.DXListBackcolor = dxList.BackColor;
            if (mainList != null)
            {
                mainList.ForeColor = Variables.MainListForecolor;
                mainList.BackColor = Variables.MainListBackcolor;
                if (adjustFonts && Variables.MainListFont != null) mainList.Font = Variables.MainListFont;
            }
            if (dxList != null)
            {
                dxList.ForeColor = Variables.DXListForecolor;
                dxList.BackColor = Variables.DXListBackcolor;
                if (adjustFonts && Variables.DXListFont != null) dxList.Font = Variables.DXListFont;
            }
            f.ResumeLayout();
        }

        public static bool VerifyResetMessage(Label dialogue)
        {
            if (MessageBox.Show("All of your colors will be replaced by the theme's colors. Your fonts stay as they are." + ShortCodes.cr + ShortCodes.cr + "Do you wish to reset your colors now?", "Reset Colors?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dialogue.Text = "Colors reset.";
                return true;
            }
            dialogue.Text = "Colors not changed.";
            return false;
        }

        /// <summary>The colours the main window is designed with.</summary>
        public static void ResetLightThemeColors()
        {
            Variables.FormColor = SystemColors.Control;
            Variables.FormForeColor = SystemColors.ControlText;
            Variables.LabelBackColor = Color.Navy;
            Variables.LabelForeColor = Color.White;
            Variables.TextBoxBackColor = SystemColors.Window;
            Variables.TextBoxForeColor = SystemColors.WindowText;
            Variables.ActiveTextBoxBackColor = Color.LightYellow;
            Variables.MainListForecolor = SystemColors.WindowText;
            Variables.MainListBackcolor = Color.WhiteSmoke;
            Variables.DXListForecolor = Color.White;
            Variables.DXListBackcolor = Color.MidnightBlue;
            MainWorker.SaveSettings();
        }

        public static void ResetDarkThemeColors()
        {
            Variables.FormColor = Color.FromArgb(32, 32, 32);
            Variables.FormForeColor = Color.Gainsboro;
            Variables.LabelBackColor = Color.FromArgb(48, 48, 56);
            Variables.LabelForeColor = Color.White;
            Variables.TextBoxBackColor = Color.FromArgb(56, 56, 56);
            Variables.TextBoxForeColor = Color.White;
            Variables.ActiveTextBoxBackColor = Color.FromArgb(0, 64, 96);
            Variables.MainListForecolor = Color.Gainsboro;
            Variables.MainListBackcolor = Color.FromArgb(24, 24, 24);
            Variables.DXListForecolor = Color.White;
            Variables.DXListBackcolor = Color.Black;
            MainWorker.SaveSettings();
        }

        // The group and font a control had the first time a scheme was applied to its window.
        private static Original OriginalOf(Form f, Control c)
        {
            Original o;
            if (originals.TryGetValue(c, out o))
            {
                return o;
            }
            o = new Original { Font = c.Font, Group = Group.Other };
            Control heading = f.Controls["lblScore"];
            if (c is TextBox)
            {
                o.Group = Group.TextBox;
            }
            else if (c is Button && c.BackColor == f.BackColor)
            {
                // A button on the form's own background keeps its button colours whatever the form's.
                c.BackColor = SystemColors.Control;
                c.ForeColor = SystemColors.ControlText;
            }
            else if (c is Label || c is CheckBox || c is RadioButton)
            {
                if (heading != null && c.BackColor == OriginalColors(heading)[0] && c.ForeColor == OriginalColors(heading)[1])
                {
                    o.Group = Group.Heading;
                }
                else if (c.BackColor == f.BackColor)
                {
                    o.Group = Group.FormText;
                }
                else if (c.BackColor == Color.Transparent)
                {
                    o.Group = Group.FormText;
                    o.Transparent = true;
                }
            }
            originals.Add(c, o);
            return o;
        }

        private static readonly ConditionalWeakTable<Control, Color[]> headingColors = new ConditionalWeakTable<Control, Color[]>();

        // The heading reference's colours the first time they were asked for: before any scheme coloured it.
        private static Color[] OriginalColors(Control heading)
        {
            return headingColors.GetValue(heading, h => new[] { h.BackColor, h.ForeColor });
        }

        private static Font ReferenceFont(Form f, string name)
        {
            Control c = f.Controls[name];
            return c == null ? null : OriginalOf(f, c).Font;
        }

        // The chosen font's family and style at the control's own size, scaled as the chosen size is to
        // the reference control's; the control's own font when no font is chosen.
        private static Font Scaled(Font own, Font chosen, Font reference)
        {
            if (chosen == null)
            {
                return own;
            }
            float size = reference == null ? chosen.SizeInPoints : own.SizeInPoints * chosen.SizeInPoints / reference.SizeInPoints;
            return new Font(chosen.FontFamily, size, chosen.Style, GraphicsUnit.Point);
        }
    }
}

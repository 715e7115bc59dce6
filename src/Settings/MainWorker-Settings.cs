/*
 * Moves the station details and the display scheme between the Variables fields and a
 * UserPreferencesGeneric store, each value kept as text under its own string key, and holds small
 * helpers for the settings windows. LoadSettingsSettings reads every key with "" as the default
 * and rebuilds typed values from the text. SaveSettingsSettings writes the same keys back. Colours
 * go through ColorToString and ColorFromString, and fonts through FontToString and FontFromString.
 * Each pair is built so that a saved value reads back as the same value, and "" stands for a value
 * never chosen on both sides.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        /// <summary>
        ///     The mode every contact is logged with while the mode override (Ctrl+Shift+M) is on; "" when it
        ///     is off. It lasts until it is cleared or the program closes.
        /// </summary>
        public static string ModeOverride = "";

        static partial void LoadSettingsSettings(UserPreferencesGeneric prefs)
        {
            Variables.userCall = prefs.GetUserPreferences("userCall", "");
            Variables.userGrid = prefs.GetUserPreferences("userGrid", "");
            // Latitude and longitude are derived from the grid here and are not saved, so they are
            // rebuilt from userGrid on every load.
            Variables.userLatitude = GridFunctions.ConvertGridToLatitude(Variables.userGrid);
            Variables.userLongitude = GridFunctions.ConvertGridToLongitude(Variables.userGrid);
            Variables.userInitials = prefs.GetUserPreferences("userInitials", "");
            Variables.userOperator = prefs.GetUserPreferences("userOperator", "");
            Variables.userOther1 = prefs.GetUserPreferences("userOther1", "");
            Variables.userTransmitterID = prefs.GetUserPreferences("userTransmitterID", "");
            // Only the exact text "True" turns the flag on. The save writes bool.ToString(), which
            // gives "True" or "False", so the value survives a round trip.
            Variables.userShowSettingsFormOnStartup = prefs.GetUserPreferences("userShowSettingsFormOnStartup", "False") == "True";

            // A colour that is unset or unreadable loads as Color.Empty, which the scheme treats
            // as no colour chosen.
            Variables.FormColor = ColorFromString(prefs.GetUserPreferences("FormColor", ""));
            Variables.FormForeColor = ColorFromString(prefs.GetUserPreferences("FormForeColor", ""));
            Variables.LabelBackColor = ColorFromString(prefs.GetUserPreferences("LabelBackColor", ""));
            Variables.LabelForeColor = ColorFromString(prefs.GetUserPreferences("LabelForeColor", ""));
            Variables.ActiveTextBoxBackColor = ColorFromString(prefs.GetUserPreferences("ActiveTextBoxBackColor", ""));
            Variables.TextBoxBackColor = ColorFromString(prefs.GetUserPreferences("TextBoxBackColor", ""));
            Variables.TextBoxForeColor = ColorFromString(prefs.GetUserPreferences("TextBoxForeColor", ""));
            Variables.MainListForecolor = ColorFromString(prefs.GetUserPreferences("MainListForecolor", ""));
            Variables.MainListBackcolor = ColorFromString(prefs.GetUserPreferences("MainListBackcolor", ""));
            Variables.DXListForecolor = ColorFromString(prefs.GetUserPreferences("DXListForecolor", ""));
            Variables.DXListBackcolor = ColorFromString(prefs.GetUserPreferences("DXListBackcolor", ""));
            Variables.MultiplierColorNeededSpot = ColorFromString(prefs.GetUserPreferences("MultiplierColorNeededSpot", ""));
            // Only this colour has a default: Blue replaces Empty, and the next save writes Blue,
            // so from then on it loads as stored.
            if (Variables.MultiplierColorNeededSpot.IsEmpty)
            {
                Variables.MultiplierColorNeededSpot = Color.Blue;
            }
            Variables.MultiplierColorRemaining = ColorFromString(prefs.GetUserPreferences("MultiplierColorRemaining", ""));

            // MainListFont stays null until a colour scheme has been saved once.
            Variables.MainListFont = FontFromString(prefs.GetUserPreferences("MainListFont", ""));
            Variables.DXListFont = FontFromString(prefs.GetUserPreferences("DXListFont", ""));
            Variables.FormFont = FontFromString(prefs.GetUserPreferences("FormFont", ""));
            Variables.LabelFont = FontFromString(prefs.GetUserPreferences("LabelFont", ""));
            Variables.TextBoxFont = FontFromString(prefs.GetUserPreferences("TextBoxFont", ""));
        }

        static partial void SaveSettingsSettings(UserPreferencesGeneric prefs)
        {
            // A null string is saved as "", so every key is written on each save.
            prefs.UpdateUserPreferences("userCall", Variables.userCall ?? "");
            prefs.UpdateUserPreferences("userGrid", Variables.userGrid ?? "");
            prefs.UpdateUserPreferences("userInitials", Variables.userInitials ?? "");
            prefs.UpdateUserPreferences("userOperator", Variables.userOperator ?? "");
            prefs.UpdateUserPreferences("userOther1", Variables.userOther1 ?? "");
            prefs.UpdateUserPreferences("userTransmitterID", Variables.userTransmitterID ?? "");
            prefs.UpdateUserPreferences("userShowSettingsFormOnStartup", Variables.userShowSettingsFormOnStartup.ToString());

            prefs.UpdateUserPreferences("FormColor", ColorToString(Variables.FormColor));
            prefs.UpdateUserPreferences("FormForeColor", ColorToString(Variables.FormForeColor));
            prefs.UpdateUserPreferences("LabelBackColor", ColorToString(Variables.LabelBackColor));
            prefs.UpdateUserPreferences("LabelForeColor", ColorToString(Variables.LabelForeColor));
            prefs.UpdateUserPreferences("ActiveTextBoxBackColor", ColorToString(Variables.ActiveTextBoxBackColor));
            prefs.UpdateUserPreferences("TextBoxBackColor", ColorToString(Variables.TextBoxBackColor));
            prefs.UpdateUserPreferences("TextBoxForeColor", ColorToString(Variables.TextBoxForeColor));
            prefs.UpdateUserPreferences("MainListForecolor", ColorToString(Variables.MainListForecolor));
            prefs.UpdateUserPreferences("MainListBackcolor", ColorToString(Variables.MainListBackcolor));
            prefs.UpdateUserPreferences("DXListForecolor", ColorToString(Variables.DXListForecolor));
            prefs.UpdateUserPreferences("DXListBackcolor", ColorToString(Variables.DXListBackcolor));
            prefs.UpdateUserPreferences("MultiplierColorNeededSpot", ColorToString(Variables.MultiplierColorNeededSpot));
            prefs.UpdateUserPreferences("MultiplierColorRemaining", ColorToString(Variables.MultiplierColorRemaining));

            prefs.UpdateUserPreferences("MainListFont", FontToString(Variables.MainListFont));
            prefs.UpdateUserPreferences("DXListFont", FontToString(Variables.DXListFont));
            prefs.UpdateUserPreferences("FormFont", FontToString(Variables.FormFont));
            prefs.UpdateUserPreferences("LabelFont", FontToString(Variables.LabelFont));
            prefs.UpdateUserPreferences("TextBoxFont", FontToString(Variables.TextBoxFont));
        }

        /// <summary>"" for Color.Empty (no colour chosen), otherwise a name or #RRGGBB.</summary>
        public static string ColorToString(Color c)
        {
            // ToHtml gives a known colour by its name and any other colour as hex, e.g.
            // Color.FromArgb(0, 128, 0) gives "#008000"; FromHtml reads both forms back.
            return c.IsEmpty ? "" : ColorTranslator.ToHtml(c);
        }

        public static Color ColorFromString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return Color.Empty;
            }
            // FromHtml throws on text it cannot read, such as "#GG0000". That case and "" both
            // give Color.Empty rather than an error while loading.
            try
            {
                return ColorTranslator.FromHtml(s);
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }

        /// <summary>"Family;size in points;style", or "" for no font.</summary>
        public static string FontToString(Font f)
        {
            if (f == null)
            {
                return "";
            }
            // The size is written in points with the invariant culture, so 9.75 pt bold Arial
            // gives "Arial;9.75;Bold" on any locale. A combined style is written as "Bold,
            // Italic", which Enum.TryParse reads back.
            return f.FontFamily.Name + ";" + f.SizeInPoints.ToString(CultureInfo.InvariantCulture) + ";" + f.Style.ToString();
        }

        public static Font FontFromString(string s)
        {
            // Null and "" split into one empty part, so they fail the three-part test and give
            // null, as does a size that is not a positive number or a style that is not
            // recognised.
            string[] parts = (s ?? "").Split(';');
            float size;
            FontStyle style;
            if (parts.Length != 3 || parts[0].Length == 0
                || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out size) || size <= 0
                || !Enum.TryParse(parts[2], out style))
            {
                return null;
            }
            // This constructor takes the size in points, which matches what FontToString wrote.
            return new Font(parts[0], size, style);
        }

        // A Maidenhead grid square of 4 or 6 characters, as the station's own grid must be.
        internal static bool ValidGrid(string grid)
        {
            // Lengths other than 4 or 6 fail before GridFunctions is asked. The text is
            // upper-cased first, so "fn31pr" is checked as "FN31PR", and a 6-character grid must
            // also pass HasSubsquare.
            if (grid == null || (grid.Length != 4 && grid.Length != 6))
            {
                return false;
            }
            grid = grid.ToUpper();
            return GridFunctions.IsValidGrid(grid) && (grid.Length == 4 || GridFunctions.HasSubsquare(grid));
        }

        /// <summary>Shows the contact list's Frequency column, or hides it (width 0) when it is shown.</summary>
        public static void ShowFrequencyColumn(ListView lv)
        {
            // Only the first column captioned "Frequency" is changed; if no column has that
            // caption, nothing happens.
            foreach (ColumnHeader column in lv.Columns)
            {
                if (column.Text == "Frequency")
                {
                    // Width 0 hides the column. Any width not above 0 is restored to the fixed
                    // width, not to the width it had before it was hidden.
                    column.Width = column.Width > 0 ? 0 : FrequencyColumnWidth;
                    return;
                }
            }
        }

        private const int FrequencyColumnWidth = 130;

        public static void DisplayShortcutListForm(Form owner)
        {
            // A new modeless window, owned by owner, is opened on every call.
            new frmShortcutList().Show(owner);
        }
    }
}

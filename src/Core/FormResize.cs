using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Fits a form designed at one size to the screen, keeps its controls in proportion when the user
    ///     resizes or maximizes it, and keeps its place and size in an XML file.
    /// </summary>
    public static class FormResize
    {
        private static readonly Dictionary<Form, Size> lastSize = new Dictionary<Form, Size>();
        private static readonly HashSet<Form> resizingByHand = new HashSet<Form>();

        /// <summary>Scales the form from its design size to the screen's working area; scaleFonts scales the text too.</summary>
        public static void Resize(Form f, int scaleFonts, int topOffset, int designWidth, int designHeight)
        {
            Rectangle area = Screen.FromControl(f).WorkingArea;
            f.StartPosition = FormStartPosition.Manual;
            f.Bounds = new Rectangle(area.Left, area.Top + topOffset, area.Width, area.Height - topOffset);
            // List columns are designed, and kept by Form1.SaveColumnWidth, for the design's outer width: its client
            // width and a 16 px Windows frame (1920 for 1904).
            ScaleChildren(f, new SizeF((float)f.ClientSize.Width / designWidth, (float)f.ClientSize.Height / designHeight), scaleFonts == 1,
                (float)f.Width / (designWidth + 16));
            lastSize[f] = f.ClientSize;
        }

        /// <summary>Shrinks the form and its controls to a fraction of their size, centred on the screen if asked.</summary>
        public static void MakeFormPercentageSmaller(Form f, double fraction, bool center)
        {
            Size client = f.ClientSize;
            ScaleChildren(f, new SizeF((float)fraction, (float)fraction), true);
            f.ClientSize = new Size((int)(client.Width * fraction), (int)(client.Height * fraction));
            if (center)
            {
                Rectangle area = Screen.FromControl(f).WorkingArea;
                f.Location = new Point(area.Left + (area.Width - f.Width) / 2, area.Top + (area.Height - f.Height) / 2);
            }
            lastSize[f] = f.ClientSize;
        }

        /// <summary>Puts the form where the XML file says; false when there is no file or the place is off every screen.</summary>
        public static bool OpenFormLocationAndSize(Form f, string xmlPath, bool scaleFonts, bool setSize, bool center, bool show, double formSize)
        {
            if (!ApplicationPath.FileExists(xmlPath))
            {
                return false;
            }
            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            prefs.LoadSettingsFile(xmlPath);
            int x, y, width, height;
            if (!int.TryParse(prefs.GetUserPreferences("Left", ""), out x) || !int.TryParse(prefs.GetUserPreferences("Top", ""), out y)
                || !int.TryParse(prefs.GetUserPreferences("Width", ""), out width) || !int.TryParse(prefs.GetUserPreferences("Height", ""), out height)
                || !OnAScreen(new Rectangle(x, y, width, height)))
            {
                return false;
            }
            Place(f, x, y, height, width, !center, setSize, scaleFonts);
            if (center)
            {
                f.StartPosition = FormStartPosition.CenterScreen;
            }
            if (show)
            {
                f.Show();
            }
            return true;
        }

        public static void CheckForValidManualLocationAndSizeAndShow(Form f, int x, int y, int height, int width, bool scaleFonts, bool setSize, bool show)
        {
            if (OnAScreen(new Rectangle(x, y, width, height)))
            {
                Place(f, x, y, height, width, true, setSize, scaleFonts);
            }
            if (show)
            {
                f.Show();
            }
        }

        /// <summary>Writes the form's place and size; reset removes them so that the next start uses the defaults.</summary>
        public static void SaveFormLocationAndSize(Form f, string xmlPath, bool reset)
        {
            if (reset || f.WindowState != FormWindowState.Normal)
            {
                if (reset)
                {
                    ApplicationPath.DeleteFile(xmlPath);
                }
                return;
            }
            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            prefs.UpdateUserPreferences("Left", f.Left.ToString());
            prefs.UpdateUserPreferences("Top", f.Top.ToString());
            prefs.UpdateUserPreferences("Width", f.Width.ToString());
            prefs.UpdateUserPreferences("Height", f.Height.ToString());
            prefs.SaveSettingsFile(xmlPath);
        }

        public static void UserManualResizeBegin(Form f)
        {
            resizingByHand.Add(f);
            lastSize[f] = f.ClientSize;
        }

        /// <summary>After the user dragged the border, scales the controls (and the text if asked) to the new size.</summary>
        public static void UserManualResizeEnd(Form f, bool scaleWidth, bool scaleHeight, bool scaleFonts, bool keepOnScreen)
        {
            resizingByHand.Remove(f);
            FollowNewSize(f, scaleWidth, scaleHeight, scaleFonts);
            if (keepOnScreen && !OnAScreen(f.Bounds))
            {
                f.Location = Screen.FromControl(f).WorkingArea.Location;
            }
        }

        /// <summary>Maximize and restore change the size without a drag: the controls follow at once.</summary>
        public static void FormMaximizeButtonEvent(Form f, MouseButtons buttons, bool scaleWidth, bool scaleHeight, bool scaleFonts)
        {
            if (!resizingByHand.Contains(f) && buttons == MouseButtons.None && f.WindowState != FormWindowState.Minimized)
            {
                FollowNewSize(f, scaleWidth, scaleHeight, scaleFonts);
            }
        }

        /// <summary>A double click on the title bar toggles between maximized and normal.</summary>
        public static void FormDoubleClickEvent(Form f, bool scaleFonts)
        {
            f.WindowState = f.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            FollowNewSize(f, true, true, scaleFonts);
        }

        /// <summary>Lines a control up with another: same top plus the offset, or centred on it vertically.</summary>
        public static void PositionControlOnControlVerticalOffset(Control moved, Control anchor, int offset, bool center)
        {
            moved.Top = center ? anchor.Top + (anchor.Height - moved.Height) / 2 + offset : anchor.Top + offset;
        }

        /// <summary>Makes the control's font smaller until its content fits its width.</summary>
        public static void ScaleDownFontToControlSize(Control c)
        {
            while (c.Font.Size > 6 && c.PreferredSize.Width > c.Width)
            {
                c.Font = new Font(c.Font.FontFamily, c.Font.Size - 0.5f, c.Font.Style);
            }
        }

        private static void FollowNewSize(Form f, bool scaleWidth, bool scaleHeight, bool scaleFonts)
        {
            Size before;
            if (lastSize.TryGetValue(f, out before) && before.Width > 0 && before.Height > 0 && before != f.ClientSize)
            {
                ScaleChildren(f, new SizeF(scaleWidth ? (float)f.ClientSize.Width / before.Width : 1,
                    scaleHeight ? (float)f.ClientSize.Height / before.Height : 1), scaleFonts);
            }
            lastSize[f] = f.ClientSize;
        }

        /// <summary>Scales the form's controls, and its lists' columns by columnFactor (0: the width factor).</summary>
        private static void ScaleChildren(Form f, SizeF factor, bool scaleFonts, float columnFactor = 0)
        {
            f.SuspendLayout();
            foreach (Control c in f.Controls)
            {
                c.Scale(factor);
                ScaleColumns(c, columnFactor > 0 ? columnFactor : factor.Width);
                if (scaleFonts)
                {
                    ScaleFont(c, Math.Min(factor.Width, factor.Height));
                }
            }
            f.ResumeLayout();
        }

        /// <summary>Control.Scale leaves a list's column widths as they are: they follow the width here.</summary>
        private static void ScaleColumns(Control c, float factor)
        {
            if (c is ListView list)
            {
                foreach (ColumnHeader column in list.Columns)
                {
                    column.Width = (int)Math.Round(column.Width * factor);
                }
            }
            foreach (Control child in c.Controls)
            {
                ScaleColumns(child, factor);
            }
        }

        private static void ScaleFont(Control c, float factor)
        {
            if (c.Font.Size * factor >= 4)
            {
                c.Font = new Font(c.Font.FontFamily, c.Font.Size * factor, c.Font.Style);
            }
        }

        private static void Place(Form f, int x, int y, int height, int width, bool setLocation, bool setSize, bool scaleFonts)
        {
            f.StartPosition = FormStartPosition.Manual;
            if (setSize && width > 100 && height > 100)
            {
                Size client = f.ClientSize;
                f.Size = new Size(width, height);
                if (client.Width > 0 && client.Height > 0)
                {
                    ScaleChildren(f, new SizeF((float)f.ClientSize.Width / client.Width, (float)f.ClientSize.Height / client.Height), scaleFonts);
                }
            }
            if (setLocation)
            {
                f.Location = new Point(x, y);
            }
            lastSize[f] = f.ClientSize;
        }

        private static bool OnAScreen(Rectangle bounds)
        {
            foreach (Screen s in Screen.AllScreens)
            {
                if (s.WorkingArea.IntersectsWith(bounds))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

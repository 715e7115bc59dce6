using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The grids worked (the multipliers) for each band, the contacts counted on each band, and the
    ///     colours of the grid labels of the main window (worked, still needed).
    /// </summary>
    public static class OtherMultiplierLists
    {
        /// <summary>Fore colour of a grid label whose grid has been worked.</summary>
        public static readonly Color WorkedGridColor = Color.Gray;

        public static void ClearMultiplierLists()
        {
            foreach (List<string> list in AllLists())
            {
                list.Clear();
            }
            RoverGridsActivated.Clear();
            TotalContacts6 = 0;
            TotalContacts2 = 0;
            TotalContacts125 = 0;
            TotalContacts70 = 0;
            TotalContacts33 = 0;
            TotalContacts23 = 0;
            TotalContacts13 = 0;
            TotalContacts9 = 0;
            TotalContacts6cm = 0;
            TotalContacts3 = 0;
        }

        /// <summary>
        ///     Counts a contact on the band and adds the received grid to the band's multipliers if it is new.
        ///     The sent grid is kept in RoverGridsActivated (the grids this station has operated from).
        /// </summary>
        public static void AddToList(string band, string gridR, string gridS)
        {
            CountContact(band);
            string sent = GridOfFour(gridS);
            if (sent.Length == 4 && !RoverGridsActivated.Contains(sent))
            {
                RoverGridsActivated.Add(sent);
            }
            List<string> list = ListForBand(band);
            string grid = GridOfFour(gridR);
            if (list != null && grid.Length == 4 && !list.Contains(grid))
            {
                list.Add(grid);
            }
        }

        /// <summary>Adds one new contact and, if its grid is a new multiplier, shows it in the band's list box.</summary>
        public static void AddSingleToList(string band, string gridR, Form f, ListBox list)
        {
            List<string> grids = ListForBand(band);
            int before = grids == null ? 0 : grids.Count;
            AddToList(band, gridR, Variables.userGrid);
            if (grids != null && grids.Count > before)
            {
                RefreshListboxForCurrentBand(f, list, band);
            }
        }

        /// <summary>Fills the list box with the band's worked grids, sorted.</summary>
        public static void RefreshListboxForCurrentBand(Form f, ListBox list, string band)
        {
            List<string> grids = ListForBand(band) ?? new List<string>();
            string[] sorted = grids.OrderBy(g => g, StringComparer.Ordinal).ToArray();
            FormFunctions.OnFormThread(f, () =>
            {
                list.BeginUpdate();
                list.Items.Clear();
                list.Items.AddRange(sorted);
                list.EndUpdate();
            });
        }

        /// <summary>Colours the grid labels of the main window: worked grids dimmed, a grid no longer worked (after a delete) as still needed.</summary>
        public static void ColorSectionsOnLoad(Form f)
        {
            for (int n = 0; n < LabelCount(); n++)
            {
                Label label = MainWorker.lblSecCtl[n];
                if (IsWorked(label.Text))
                {
                    SetForeColor(f, label, WorkedGridColor);
                }
                else if (label.ForeColor == WorkedGridColor)
                {
                    SetForeColor(f, label, NeededColor());
                }
            }
        }

        /// <summary>Colours the label of one grid just worked.</summary>
        public static void ColorSectionsSingle(Form f, string section)
        {
            string grid = GridOfFour(section);
            for (int n = 0; n < LabelCount(); n++)
            {
                if (MainWorker.lblSecCtl[n].Text.ToUpper() == grid && grid.Length == 4)
                {
                    SetForeColor(f, MainWorker.lblSecCtl[n], WorkedGridColor);
                }
            }
        }

        /// <summary>Gives every grid label the colour of a grid still needed.</summary>
        public static void ResetSectionColors(Form f)
        {
            for (int n = 0; n < LabelCount(); n++)
            {
                SetForeColor(f, MainWorker.lblSecCtl[n], NeededColor());
            }
        }

        /// <summary>Colours the labels of the grids not yet worked that a spot's comment names as needed spots.</summary>
        public static void ColorSectionsSpotted(Form f, string comments)
        {
            comments = comments.ToUpper();
            for (int n = 0; n < LabelCount(); n++)
            {
                if (StringFunctions.InStringSpaceBeginningEndCheck(comments, MainWorker.lblSecAbbr[n]) && !IsWorked(MainWorker.lblSecAbbr[n]))
                {
                    SetForeColor(f, MainWorker.lblSecCtl[n], Variables.MultiplierColorNeededSpot);
                }
            }
        }

        public static int TotalMultipliers()
        {
            return AllLists().Sum(l => l.Count);
        }

        public static int TotalMultipliersThisBand(string band)
        {
            List<string> list = ListForBand(band);
            return list == null ? 0 : list.Count;
        }

        /// <summary>
        ///     The points a contact is worth, as logging gives them: 1, plus 1 for each whole 500 km between the
        ///     contact's grid and the station's grid (just 1 when the contact has no valid grid).
        /// </summary>
        public static double ScoreContact(string grid, string userGrid)
        {
            if (!GridFunctions.IsValidGrid(GridOfFour(grid)))
            {
                return 1;
            }
            double km = MainWorker.CalculateDistance(GridFunctions.ConvertGridToLatitude(grid), GridFunctions.ConvertGridToLongitude(grid),
                GridFunctions.ConvertGridToLatitude(userGrid), GridFunctions.ConvertGridToLongitude(userGrid)) * 1.609344;
            return 1 + (int)km / 500;
        }

        public static List<string> RoverGridsActivated = new List<string>();
        public static List<string> OtherMultipliers6 = new List<string>();
        public static List<string> OtherMultipliers2 = new List<string>();
        public static List<string> OtherMultipliers125 = new List<string>();
        public static List<string> OtherMultipliers70 = new List<string>();
        public static List<string> OtherMultipliers33 = new List<string>();
        public static List<string> OtherMultipliers23 = new List<string>();
        public static List<string> OtherMultipliers13 = new List<string>();
        public static List<string> OtherMultipliers9 = new List<string>();
        public static List<string> OtherMultipliers6cm = new List<string>();
        public static List<string> OtherMultipliers3 = new List<string>();
        public static int TotalContacts6;
        public static int TotalContacts2;
        public static int TotalContacts125;
        public static int TotalContacts70;
        public static int TotalContacts33;
        public static int TotalContacts23;
        public static int TotalContacts13;
        public static int TotalContacts9;
        public static int TotalContacts6cm;
        public static int TotalContacts3;

        private static List<string>[] AllLists()
        {
            return new[] { OtherMultipliers6, OtherMultipliers2, OtherMultipliers125, OtherMultipliers70, OtherMultipliers33,
                OtherMultipliers23, OtherMultipliers13, OtherMultipliers9, OtherMultipliers6cm, OtherMultipliers3 };
        }

        private static List<string> ListForBand(string band)
        {
            switch (band)
            {
                case "6": return OtherMultipliers6;
                case "2": return OtherMultipliers2;
                case "1.25": return OtherMultipliers125;
                case "70": return OtherMultipliers70;
                case "33": return OtherMultipliers33;
                case "23": return OtherMultipliers23;
                case "13": return OtherMultipliers13;
                case "9": return OtherMultipliers9;
                case "6cm": return OtherMultipliers6cm;
                case "3": return OtherMultipliers3;
                default: return null;
            }
        }

        private static void CountContact(string band)
        {
            switch (band)
            {
                case "6": TotalContacts6++; break;
                case "2": TotalContacts2++; break;
                case "1.25": TotalContacts125++; break;
                case "70": TotalContacts70++; break;
                case "33": TotalContacts33++; break;
                case "23": TotalContacts23++; break;
                case "13": TotalContacts13++; break;
                case "9": TotalContacts9++; break;
                case "6cm": TotalContacts6cm++; break;
                case "3": TotalContacts3++; break;
            }
        }

        private static string GridOfFour(string grid)
        {
            grid = (grid ?? "").Trim().ToUpper();
            return grid.Length >= 4 ? grid.Substring(0, 4) : grid;
        }

        private static bool IsWorked(string grid)
        {
            grid = GridOfFour(grid);
            return grid.Length == 4 && AllLists().Any(l => l.Contains(grid));
        }

        private static int LabelCount()
        {
            return MainWorker.lblSecCtl == null ? 0 : Math.Min(MainWorker.SectionCounter, MainWorker.lblSecCtl.Length);
        }

        private static Color NeededColor()
        {
            return Variables.MultiplierColorRemaining.IsEmpty ? Color.DarkRed : Variables.MultiplierColorRemaining;
        }

        private static void SetForeColor(Form f, Label label, Color color)
        {
            if (label != null)
            {
                FormFunctions.OnFormThread(f, () => label.ForeColor = color);
            }
        }
    }
}

/*
 * Shows which license classes may use which frequencies and modes on a band, in a list view, for
 * the band picked in a combo box. The privileges live in one table of pipe-separated lines that
 * PrivilegesForBand splits again on each call and groups by class. The constructor fills the combo
 * with the band names and selects the current band, or "160" when that band is not among them. The
 * selection handler sets the window title, then asks PrivilegesForBand for the rows and shows
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Ctrl+I: the license classes' privileges (US amateur rules) for the current band, or a band chosen.</summary>
    public partial class frmFrequencyPrivileges : Form
    {
        // band | classes (E Extra, A Advanced, G General, T Technician, N Novice) | from | to | modes
        private static readonly string[] privileges =
        {
            "160|EAG|1.800|2.000|CW, phone, data",
            "80|E|3.500|3.600|CW, data", "80|E|3.600|4.000|CW, phone",
            "80|A|3.525|3.600|CW, data", "80|A|3.700|4.000|CW, phone",
            "80|G|3.525|3.600|CW, data", "80|G|3.800|4.000|CW, phone",
            "80|TN|3.525|3.600|CW",
            "60|EAG|5.3305|5.4065|5 channels: 5.332, 5.348, 5.3585, 5.373, 5.405 (USB, CW, data)",
            "40|E|7.000|7.125|CW, data", "40|E|7.125|7.300|CW, phone",
            "40|A|7.025|7.125|CW, data", "40|A|7.125|7.300|CW, phone",
            "40|G|7.025|7.125|CW, data", "40|G|7.175|7.300|CW, phone",
            "40|TN|7.025|7.125|CW",
            "30|EAG|10.100|10.150|CW, data",
            "20|E|14.000|14.150|CW, data", "20|E|14.150|14.350|CW, phone",
            "20|A|14.025|14.150|CW, data", "20|A|14.175|14.350|CW, phone",
            "20|G|14.025|14.150|CW, data", "20|G|14.225|14.350|CW, phone",
            "17|EAG|18.068|18.110|CW, data", "17|EAG|18.110|18.168|CW, phone",
            "15|E|21.000|21.200|CW, data", "15|E|21.200|21.450|CW, phone",
            "15|A|21.025|21.200|CW, data", "15|A|21.225|21.450|CW, phone",
            "15|G|21.025|21.200|CW, data", "15|G|21.275|21.450|CW, phone",
            "15|TN|21.025|21.200|CW",
            "12|EAG|24.890|24.930|CW, data", "12|EAG|24.930|24.990|CW, phone",
            "10|EAG|28.000|28.300|CW, data", "10|EAG|28.300|29.700|CW, phone",
            "10|TN|28.000|28.300|CW, data", "10|TN|28.300|28.500|CW, phone (SSB)",
            "6|EAGT|50.000|50.100|CW", "6|EAGT|50.100|54.000|CW, phone, data",
            "2|EAGT|144.000|144.100|CW", "2|EAGT|144.100|148.000|CW, phone, data",
            "1.25|EAGT|222.000|225.000|CW, phone, data", "1.25|N|222.000|225.000|CW, phone, data",
            "70|EAGT|420.000|450.000|CW, phone, data",
            "33|EAGT|902.000|928.000|CW, phone, data",
            "23|EAGT|1240.000|1300.000|CW, phone, data", "23|N|1270.000|1295.000|CW, phone, data",
            "13|EAGT|2300.000|2310.000|CW, phone, data", "13|EAGT|2390.000|2450.000|CW, phone, data",
            "9|EAGT|3300.000|3500.000|CW, phone, data",
            "6cm|EAGT|5650.000|5925.000|CW, phone, data",
            "3|EAGT|10000.000|10500.000|CW, phone, data"
        };

        /// <summary>
        /// The position of each letter sets where its class comes in the list and is the index into
        /// classNames, so the two must stay in the same order.
        /// </summary>
        private static readonly string classLetters = "EAGTN";
        /// <summary>
        /// Parallel to classLetters: classNames[c] is the display name of classLetters[c].
        /// </summary>
        private static readonly string[] classNames = { "Amateur Extra", "Advanced", "General", "Technician", "Novice" };

        public frmFrequencyPrivileges()
        {
            InitializeComponent();
            cboBand.Items.AddRange(BandSectionStateLookup.BandNames);
            // Array.IndexOf guards the selection: a current band that is not among the band names
            // falls back to "160".
            cboBand.SelectedItem = Array.IndexOf(BandSectionStateLookup.BandNames, Variables.currentBand) >= 0 ? Variables.currentBand : "160";
        }

        /// <summary>The rows for a band: class name, from, to, modes, ordered by class.</summary>
        public static string[][] PrivilegesForBand(string band)
        {
            // The outer loop over classes and the inner loop over the table order the rows by
            // class and keep table order within a class. One table line yields a row for each
            // class it names: for band "160", "EAG" gives Amateur Extra, Advanced and General
            // rows, each 1.800 to 2.000.
            List<string[]> rows = new List<string[]>();
            for (int c = 0; c < classLetters.Length; c++)
            {
                foreach (string line in privileges)
                {
                    // The table lines are split again on every call. The modes field holds commas
                    // but no '|', so every line gives exactly five fields.
                    string[] f = line.Split('|');
                    // The band must match exactly: "6" and "6cm" are different bands. A class
                    // matches when its letter appears anywhere in the classes field.
                    if (f[0] == band && f[1].IndexOf(classLetters[c]) >= 0)
                    {
                        rows.Add(new[] { classNames[c], f[2], f[3], f[4] });
                    }
                }
            }
            // A band with no table line gives an empty array, not null.
            return rows.ToArray();
        }

        private void cboBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            string band = (string)cboBand.SelectedItem;
            // Band names ending in "cm" already carry their unit. The listed numeric names get "
            // cm" and all others get " m": "70" gives "70 cm", "1.25" gives "1.25 m", "6cm" stays
            // "6cm".
            Text = "Frequency Privileges - " + band + (band.EndsWith("cm") ? "" : (band == "70" || band == "33" || band == "23" || band == "13" || band == "9" || band == "3" ? " cm" : " m"));
            // The list redraws once, at EndUpdate, not after every added row.
            lvPrivileges.BeginUpdate();
            lvPrivileges.Items.Clear();
            string[][] rows = PrivilegesForBand(band);
            foreach (string[] row in rows)
            {
                lvPrivileges.Items.Add(new ListViewItem(row));
            }
            // An empty band still shows one row, with all four columns filled, so the list is
            // never blank.
            if (rows.Length == 0)
            {
                lvPrivileges.Items.Add(new ListViewItem(new[] { "(none)", "", "", "" }));
            }
            lvPrivileges.EndUpdate();
        }
    }
}

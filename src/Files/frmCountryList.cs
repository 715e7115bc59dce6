/*
 * Shows each country of the loaded country table with its continent and all its prefixes. The load
 * handler first groups the per-prefix rows by country name, then walks the unique-name list in its
 * own order to fill the list view. Rows marked as exact calls are left out of the prefix lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>The countries of the loaded country file, each with its continent and prefixes.</summary>
    public partial class frmCountryList : Form
    {
        public frmCountryList()
        {
            InitializeComponent();
        }

        private void frmCountryList_Load(object sender, EventArgs e)
        {
            // The prefix table has one row per prefix; a country's rows share its name. Rows that name
            // a single call are not prefixes and are left out.
            Dictionary<string, List<string>> prefixes = new Dictionary<string, List<string>>();
            // Each country's continent comes from the first row seen for that name.
            Dictionary<string, string> continents = new Dictionary<string, string>();
            for (int i = 0; i < CountryList.countryCounter; i++)
            {
                string name = CountryList.countryName[i];
                if (string.IsNullOrEmpty(name) || CountryList.countryExactCall[i])
                {
                    continue;
                }
                if (!prefixes.ContainsKey(name))
                {
                    prefixes[name] = new List<string>();
                    continents[name] = CountryList.countryContinent[i];
                }
                prefixes[name].Add(CountryList.countryPrefix[i]);
            }

            // The display order and count come from the unique-name list, not from the grouped
            // rows. A unique name with no prefix rows still appears, with empty continent and
            // prefix columns.
            int countries = CountryList.countryCounterUnique;
            // Holds off repainting until all items are added, so a long list fills at once.
            lvCountries.BeginUpdate();
            for (int i = 0; i < countries; i++)
            {
                string name = CountryList.countryNameUnique[i];
                List<string> countryPrefixes;
                prefixes.TryGetValue(name, out countryPrefixes);
                string continent;
                continents.TryGetValue(name, out continent);
                ListViewItem item = new ListViewItem(name);
                item.SubItems.Add(continent ?? "");
                item.SubItems.Add(countryPrefixes == null ? "" : string.Join(" ", countryPrefixes));
                lvCountries.Items.Add(item);
            }
            lvCountries.EndUpdate();
            // A zero unique count is taken to mean no country file is loaded.
            lblCount.Text = countries == 0 ? "No country file is loaded." : countries.ToString("N0") + " countries";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System.Windows.Forms;

namespace ZalleDor
{
    public static class GetInfoFromCall
    {
        /// <summary>
        ///     Fills the continent, country, zones and prefix boxes from the country table for the call being
        ///     typed, and (showBearingAndDistance) the bearing and miles labels from the country's position to
        ///     the station's. With onlyEmptyFields the boxes the operator already filled are kept.
        ///     A call of no known country clears the boxes and shows the call's prefix.
        /// </summary>
        public static void GetInfoMainForm(string call, TextBox continent, TextBox country, TextBox cqZone, TextBox ituZone, TextBox prefix, Label bearing, Label miles, bool onlyEmptyFields, bool showBearingAndDistance)
        {
            int pointer = 0, lenMatch = 0;
            byte callFound = 0;
            CountryList.CountryLookup(call, CountryList.countryPrefix, CountryList.countryCounter, ref pointer, ref lenMatch, ref callFound);
            if (callFound != 1)
            {
                SetText(continent, "", onlyEmptyFields);
                SetText(country, "", onlyEmptyFields);
                SetText(cqZone, "", onlyEmptyFields);
                SetText(ituZone, "", onlyEmptyFields);
                SetText(prefix, CountryList.DeterminePrefix(call), onlyEmptyFields);
                if (showBearingAndDistance)
                {
                    bearing.Text = "Bearing: ";
                    miles.Text = "Miles: ";
                }
                return;
            }
            SetText(continent, CountryList.countryContinent[pointer], onlyEmptyFields);
            SetText(country, CountryList.countryName[pointer], onlyEmptyFields);
            SetText(cqZone, CountryList.countryCQZone[pointer], onlyEmptyFields);
            SetText(ituZone, CountryList.countryITUZone[pointer], onlyEmptyFields);
            SetText(prefix, CountryList.DeterminePrefix(call), onlyEmptyFields);
            if (showBearingAndDistance)
            {
                double lat = CountryList.countryLatitude[pointer], lon = CountryList.countryLongitude[pointer];
                bearing.Text = "Bearing: " + MainWorker.CalculateBearing(lat, lon, Variables.userLatitude, Variables.userLongitude).ToString("N0");
                miles.Text = "Miles: " + MainWorker.CalculateDistance(lat, lon, Variables.userLatitude, Variables.userLongitude).ToString("N0");
            }
        }

        private static void SetText(TextBox box, string text, bool onlyEmpty)
        {
            if (box != null && (!onlyEmpty || box.TextLength == 0) && box.Text != text)
            {
                box.Text = text;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace ZalleDor
{
    /// <summary>
    ///     The country (DXCC entity) table, read from a country file in the CTY.DAT text format: a header
    ///     line "Name: CQ: ITU: Continent: Latitude: Longitude (west positive): UTC offset: Prefix:"
    ///     followed by the entity's prefixes, separated by commas and ended by a semicolon. A prefix may
    ///     carry (CQ zone), [ITU zone], {continent} and &lt;lat/long&gt; overrides; "=CALL" names one call.
    ///     One array entry per prefix, so the arrays run in parallel and countryCounter counts entries.
    /// </summary>
    public static class CountryList
    {
        public const string CountryFileName = "cty.dat";

        /// <summary>
        ///     Loads the country file kept in the settings folder (a downloaded one) if there is one, else the
        ///     one shipped in the Shared folder. Returns false (and leaves an empty table) when neither can be read.
        /// </summary>
        public static bool OpenCountryFile()
        {
            try
            {
                LoadCountryText(File.ReadAllText(CountryFilePath()));
                return countryCounter > 0;
            }
            catch (Exception)
            {
                LoadCountryText("");
                return false;
            }
        }

        /// <summary>The country file in use: the downloaded one in the settings folder if there is one, else the shipped one.</summary>
        public static string CountryFilePath()
        {
            string path = MainWorker.userPathSettings + "\\" + CountryFileName;
            return ApplicationPath.FileExists(path) ? path : MainWorker.userPathShared + "\\" + CountryFileName;
        }

        /// <summary>Fills the arrays from the text of a country file.</summary>
        public static void LoadCountryText(string text)
        {
            List<string> prefixes = new List<string>(), names = new List<string>(), continents = new List<string>(),
                cqZones = new List<string>(), ituZones = new List<string>();
            List<double> latitudes = new List<double>(), longitudes = new List<double>();
            List<bool> exact = new List<bool>();
            List<string> unique = new List<string>();

            // Each entity ends with the semicolon after its last prefix.
            foreach (string record in text.Split(';'))
            {
                string[] fields = record.Split(':');
                if (fields.Length < 9)
                {
                    continue;
                }
                string name = fields[0].Trim();
                string continent = fields[3].Trim();
                string cq = fields[1].Trim();
                string itu = fields[2].Trim();
                double latitude, longitude;
                double.TryParse(fields[4].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out latitude);
                double.TryParse(fields[5].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out longitude);
                if (!unique.Contains(name))
                {
                    unique.Add(name);
                }
                foreach (string item in fields[8].Split(','))
                {
                    string p = Regex.Replace(item, @"\s", "");
                    if (p.Length == 0)
                    {
                        continue;
                    }
                    string entryCq = Override(p, @"\((\d+)\)", cq);
                    string entryItu = Override(p, @"\[(\d+)\]", itu);
                    string entryContinent = Override(p, @"\{(\w+)\}", continent);
                    double entryLatitude = latitude, entryLongitude = longitude;
                    Match position = Regex.Match(p, @"<([-\d.]+)/([-\d.]+)>");
                    if (position.Success)
                    {
                        double.TryParse(position.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out entryLatitude);
                        double.TryParse(position.Groups[2].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out entryLongitude);
                    }
                    p = Regex.Replace(p, @"\(.*?\)|\[.*?\]|\{.*?\}|<.*?>|~.*?~", "");
                    bool isCall = p.StartsWith("=");
                    prefixes.Add(p.TrimStart('=').ToUpper());
                    exact.Add(isCall);
                    names.Add(name);
                    continents.Add(entryContinent);
                    cqZones.Add(entryCq);
                    ituZones.Add(entryItu);
                    latitudes.Add(entryLatitude);
                    longitudes.Add(entryLongitude);
                }
            }

            countryPrefix = prefixes.ToArray();
            countryExactCall = exact.ToArray();
            countryName = names.ToArray();
            countryContinent = continents.ToArray();
            countryCQZone = cqZones.ToArray();
            countryITUZone = ituZones.ToArray();
            countryLatitude = latitudes.ToArray();
            countryLongitude = longitudes.ToArray();
            countryCounter = countryPrefix.Length;
            unique.Sort(StringComparer.OrdinalIgnoreCase);
            countryNameUnique = unique.ToArray();
            countryCounterUnique = countryNameUnique.Length;
        }

        /// <summary>
        ///     The prefix of a call as the WPX rules count it: everything up to and including the last digit
        ///     before the suffix ("W1AW" → "W1", "3DA0RU" → "3DA0"). A portable designator before a slash is
        ///     the prefix ("DL/W1AW" → "DL0"), a single digit after it replaces the call area ("W1AW/6" → "W6").
        ///     A call without a digit gets "0".
        /// </summary>
        public static string DeterminePrefix(string call)
        {
            call = (call ?? "").Trim().ToUpper();
            if (call.Length == 0)
            {
                return "";
            }
            string[] parts = call.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string baseCall = parts.Length > 0 ? parts[0] : call;
            string areaDigit = "";
            if (parts.Length > 1)
            {
                string second = parts[1];
                if (second.Length == 1 && char.IsDigit(second[0]))
                {
                    areaDigit = second;
                }
                else if (!IsPortableSuffix(second) && parts[0].Length <= second.Length)
                {
                    // "DL/W1AW": the shorter part in front is the country the station operates from.
                    baseCall = parts[0];
                    return char.IsDigit(baseCall[baseCall.Length - 1]) ? baseCall : baseCall + "0";
                }
                else if (!IsPortableSuffix(second))
                {
                    // "W1AW/KH6": the shorter part behind is the prefix.
                    return char.IsDigit(second[second.Length - 1]) ? second : second + "0";
                }
            }
            int lastDigit = -1;
            for (int i = 0; i < baseCall.Length; i++)
            {
                if (char.IsDigit(baseCall[i]) && (i + 1 == baseCall.Length || !char.IsDigit(baseCall[i + 1])) && i + 1 < baseCall.Length)
                {
                    lastDigit = i;
                }
            }
            string prefix = lastDigit < 0 ? (baseCall.Length > 2 ? baseCall.Substring(0, 2) : baseCall) + "0" : baseCall.Substring(0, lastDigit + 1);
            if (areaDigit.Length > 0)
            {
                prefix = prefix.Substring(0, prefix.Length - 1) + areaDigit;
            }
            return prefix;
        }

        /// <summary>
        ///     Finds the entry that matches the call: an exact call entry first, else the longest prefix the
        ///     call starts with. pointer is the entry's index, lenMatch the length matched, callFound 1 when found.
        ///     A call with a portable prefix ("DL/W1AW", "W1AW/KH6") is looked up by that prefix.
        /// </summary>
        public static void CountryLookup(string call, string[] prefixes, int count, ref int pointer, ref int lenMatch, ref byte callFound)
        {
            callFound = 0;
            lenMatch = 0;
            call = (call ?? "").Trim().ToUpper();
            if (call.Length == 0 || prefixes == null)
            {
                return;
            }
            string lookup = LookupPart(call);
            for (int i = 0; i < count && i < prefixes.Length; i++)
            {
                string p = prefixes[i];
                if (countryExactCall != null && i < countryExactCall.Length && countryExactCall[i])
                {
                    if (p == call)
                    {
                        pointer = i;
                        lenMatch = p.Length;
                        callFound = 1;
                        return;
                    }
                    continue;
                }
                if (p.Length > lenMatch && lookup.StartsWith(p, StringComparison.Ordinal))
                {
                    pointer = i;
                    lenMatch = p.Length;
                    callFound = 1;
                }
            }
        }

        public static string[] countryPrefix = new string[0];
        public static string[] countryName = new string[0];
        public static string[] countryContinent = new string[0];
        public static string[] countryCQZone = new string[0];
        public static string[] countryITUZone = new string[0];
        public static double[] countryLatitude = new double[0];
        public static double[] countryLongitude = new double[0];
        public static bool[] countryExactCall = new bool[0];
        public static int countryCounter;
        public static string[] countryNameUnique = new string[0];
        public static int countryCounterUnique;

        private static string Override(string prefix, string pattern, string value)
        {
            Match m = Regex.Match(prefix, pattern);
            return m.Success ? m.Groups[1].Value : value;
        }

        private static bool IsPortableSuffix(string part)
        {
            return part == "P" || part == "M" || part == "MM" || part == "AM" || part == "QRP" || part == "A" || part == "B" || part == "R";
        }

        /// <summary>The part of the call that decides its country: the portable prefix if there is one.</summary>
        private static string LookupPart(string call)
        {
            string[] parts = call.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2)
            {
                return parts.Length == 1 ? parts[0] : call;
            }
            if (IsPortableSuffix(parts[1]) || (parts[1].Length == 1 && char.IsDigit(parts[1][0])))
            {
                return parts[0];
            }
            return parts[0].Length <= parts[1].Length ? parts[0] : parts[1];
        }
    }
}

/*
 * Loads call signs and descriptions from WatchList.txt into one shared static list, then answers
 * lookups against it. OpenWatchListFile clears and refills WatchListRecords.WatchlistRecords, and
 * both search methods read that list by exact, case-sensitive call match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            // The folder is the user settings path with "Stew-Perry" replaced by "ACLog"; if that
            // folder is missing, the list is neither cleared nor loaded.
            string watchlistfilepath = MainWorker.userPathSettings.Replace("Stew-Perry", "ACLog");
            if (ApplicationPath.DirectoryExists(watchlistfilepath))
            {
                watchlistfilepath = watchlistfilepath + "\\WatchList.txt";

                try
                {
                    // Clearing before the file check means a missing file leaves an empty list,
                    // not old entries.
                    WatchListRecords.WatchlistRecords.Clear();

                    if (!ApplicationPath.FileExists(watchlistfilepath))
                    {
                        return;
                    }

                    foreach (string l in FileFunctions.ReadAsciiFile(watchlistfilepath, true))
                    {
                        VariablesWatchListRecords ct = new VariablesWatchListRecords();

                        List<string> cdata = StringFunctions.ParseCommaDelimitedData(l);

                        ct.Call = cdata[0];
                        // A line holding only a call gets an empty description, so "K1ABC" gives
                        // Call "K1ABC" and Description "".
                        ct.Description = cdata.Count > 1 ? cdata[1] : "";

                        WatchListRecords.WatchlistRecords.Add(ct);

                    }

                }
                catch (Exception ex)
                {
                    // Entries added before the failure stay in the list.
                    MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// An empty result means either the call is absent or its description is blank.
        /// </summary>
        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords ct = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            
            if (ct != null)
            {
                
                
                return ct.Description;
            }
            return "";
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords ct = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (ct != null)
                {


                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

}

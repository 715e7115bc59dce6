using System;
using System.Linq;
using System.Windows.Forms;
using static StewPerry.Constants;

namespace ZalleDor
{
    public static class MiscellaneousFunctions
    {
        private static readonly string[] CompassPoints = { "N", "NNE", "NE", "ENE", "E", "ESE", "SE", "SSE", "S", "SSW", "SW", "WSW", "W", "WNW", "NW", "NNW" };

        /// <summary>Help > About: the program, its version, whom it is registered to and where it keeps its files.</summary>
        public static void DisplayHelpAbout()
        {
            string registration = Variables.userPasswordStatus == "9.1" ? "Registered to: " + Variables.RegistrationCall : "Unregistered";
            MessageBox.Show(FullTitle + ShortCodes.cr + ShortCodes.cr
                + registration + ShortCodes.cr + ShortCodes.cr
                + "Log file: " + MainWorker.userPathFile + ShortCodes.cr
                + "Settings folder: " + MainWorker.userPathSettings + ShortCodes.cr + ShortCodes.cr
                + "www.fenvidex.example",
                "About FENVIDEX's Stew Perry Contest Log " + ProgramVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>The 16-point compass point nearest a bearing in degrees, e.g. 23 gives "NNE".</summary>
        public static string ConvertBearingToLetters(double bearing)
        {
            double degrees = bearing % 360;
            if (degrees < 0)
            {
                degrees += 360;
            }
            return CompassPoints[(int)Math.Floor(degrees / 22.5 + 0.5) % 16];
        }

        /// <summary>
        ///     Pins a call on the open world map at a latitude and east longitude, labelled with the frequency, band
        ///     and mode; the pin image is a file in the Shared folder. The flags and the number are not used here.
        /// </summary>
        public static void PlotLocationOnWorldMap(double lat, double lon, string call, bool b1, int i1, bool b2, bool b3, bool b4, string pinImage, string frequency, string band, string mode)
        {
            if (TelvalinExtensions.IsWorldMapActive)
            {
                TelvalinExtensions.WorldMap.AddPin(lat, lon, call, string.Join(" ", new[] { frequency, band, mode }.Where(s => !string.IsNullOrWhiteSpace(s))), pinImage);
            }
        }
    }
}

using System;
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

        public static void PlotLocationOnWorldMap(double lat, double lon, string call, bool b1, int i1, bool b2, bool b3, bool b4, string pinImage, string frequency, string band, string mode)
        {
            throw new NotImplementedException();
        }
    }
}

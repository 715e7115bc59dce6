using System;

namespace ZalleDor
{
    /// <summary>
    ///     Maidenhead grid maths. Longitudes are positive to the west, as everywhere in this program
    ///     (Variables.userLongitude, the country file, the grid panel that moves west with a larger value).
    /// </summary>
    public static class GridFunctions
    {
        /// <summary>Latitude of the centre of a 4- or 6-character grid (0 when the grid is not valid).</summary>
        public static double ConvertGridToLatitude(string grid)
        {
            grid = (grid ?? "").Trim().ToUpper();
            if (!IsValidGrid(grid))
            {
                return 0;
            }
            double latitude = (grid[1] - 'A') * 10 - 90 + (grid[3] - '0');
            if (HasSubsquare(grid))
            {
                return latitude + (grid[5] - 'A') * 2.5 / 60 + 1.25 / 60;
            }
            return latitude + 0.5;
        }

        /// <summary>Longitude (west positive) of the centre of a 4- or 6-character grid (0 when not valid).</summary>
        public static double ConvertGridToLongitude(string grid)
        {
            grid = (grid ?? "").Trim().ToUpper();
            if (!IsValidGrid(grid))
            {
                return 0;
            }
            double east = (grid[0] - 'A') * 20 - 180 + (grid[2] - '0') * 2;
            if (HasSubsquare(grid))
            {
                east += (grid[4] - 'A') * 5.0 / 60 + 2.5 / 60;
            }
            else
            {
                east += 1;
            }
            return -east;
        }

        public static double ConvertSixDigitGridToLatCenter(string grid6)
        {
            return ConvertGridToLatitude(grid6);
        }

        public static double ConvertSixDigitGridToLongCenter(string grid6)
        {
            return ConvertGridToLongitude(grid6);
        }

        /// <summary>The 4-character grid square that holds the point (longitude west positive).</summary>
        public static string DetermineGridsquareFromLongAndLat(double longitude, double latitude)
        {
            double east = -longitude;
            // Wrap round the date line and keep the poles inside the grid.
            east = ((east + 180) % 360 + 360) % 360;
            double north = Math.Min(Math.Max(latitude + 90, 0), 179.999);
            int fieldLon = (int)(east / 20);
            int fieldLat = (int)(north / 10);
            int squareLon = (int)((east - fieldLon * 20) / 2);
            int squareLat = (int)(north - fieldLat * 10);
            return "" + (char)('A' + fieldLon) + (char)('A' + fieldLat) + squareLon + squareLat;
        }

        internal static bool IsValidGrid(string grid)
        {
            if (grid.Length < 4 || grid[0] < 'A' || grid[0] > 'R' || grid[1] < 'A' || grid[1] > 'R' || !char.IsDigit(grid[2]) || !char.IsDigit(grid[3]))
            {
                return false;
            }
            return true;
        }

        internal static bool HasSubsquare(string grid)
        {
            return grid.Length >= 6 && grid[4] >= 'A' && grid[4] <= 'X' && grid[5] >= 'A' && grid[5] <= 'X';
        }
    }
}

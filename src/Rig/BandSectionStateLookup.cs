namespace ZalleDor
{
    public static class BandSectionStateLookup
    {
        /// <summary>The band names, lowest band first; bandEdges holds each one's edges in MHz.</summary>
        public static readonly string[] BandNames =
        {
            "160", "80", "60", "40", "30", "20", "17", "15", "12", "10",
            "6", "2", "1.25", "70", "33", "23", "13", "9", "6cm", "3"
        };
        private static readonly double[,] bandEdges =
        {
            { 1.8, 2.0 }, { 3.5, 4.0 }, { 5.06, 5.45 }, { 7.0, 7.3 }, { 10.1, 10.15 },
            { 14.0, 14.35 }, { 18.068, 18.168 }, { 21.0, 21.45 }, { 24.89, 24.99 }, { 28.0, 29.7 },
            { 50, 54 }, { 144, 148 }, { 219, 225 }, { 420, 450 }, { 902, 928 },
            { 1240, 1300 }, { 2300, 2450 }, { 3300, 3500 }, { 5650, 5925 }, { 10000, 10500 }
        };

        /// <summary>The band of a frequency in MHz (e.g. "1.82500" → "160"); "" when it is in no band.</summary>
        public static string BandFromFrequency(string frequency)
        {
            double mhz;
            if (!double.TryParse(frequency, out mhz))
            {
                return "";
            }
            for (int i = 0; i < BandNames.Length; i++)
            {
                if (mhz >= bandEdges[i, 0] && mhz <= bandEdges[i, 1])
                {
                    return BandNames[i];
                }
            }
            return "";
        }
    }
}

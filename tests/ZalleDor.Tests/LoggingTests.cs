using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace ZalleDor.Tests
{
    public class LoggingTests
    {
        private static VariablesQSORecord Qso(int key, string call, string grid, double points, string mode = "CW")
        {
            return new VariablesQSORecord { fldPrimaryKey = key, fldCall = call, fldGridR = grid, fldGridS = "FN42", fldBand = "160", fldMode = mode, fldModeContest = mode, fldPoints = points, fldDateStr = "2026/12/18", fldTimeOnStr = "10:0" + key };
        }

        [Fact]
        public void GridMathsUseCentresAndWestPositiveLongitudes()
        {
            Assert.Equal(42.5, GridFunctions.ConvertGridToLatitude("FN42"), 6);
            Assert.Equal(71.0, GridFunctions.ConvertGridToLongitude("fn42"), 6);
            Assert.Equal(-13.0, GridFunctions.ConvertGridToLongitude("JO62"), 6);
            Assert.Equal(42.0 + 1.25 / 60, GridFunctions.ConvertSixDigitGridToLatCenter("FN42aa"), 6);
            Assert.Equal("FN42", GridFunctions.DetermineGridsquareFromLongAndLat(71.0, 42.5));
            Assert.Equal("JO62", GridFunctions.DetermineGridsquareFromLongAndLat(-13.4, 52.5));
            Assert.Equal("AA00", GridFunctions.DetermineGridsquareFromLongAndLat(180, -90));
            // The grid panel steps 2° of longitude and 1° of latitude: one square each.
            Assert.Equal("FN32", GridFunctions.DetermineGridsquareFromLongAndLat(71.0 + 2, 42.5));
        }

        [Fact]
        public void BearingIsFromTheOwnStationAndDistanceIsInMiles()
        {
            // Boston (FN42) to Berlin (JO62): the callers pass the other station first.
            double lat = GridFunctions.ConvertGridToLatitude("JO62"), lon = GridFunctions.ConvertGridToLongitude("JO62");
            double bearing = MainWorker.CalculateBearing(lat, lon, 42.5, 71.0);
            Assert.InRange(bearing, 40, 50);
            Assert.InRange(MainWorker.CalculateBearing(42.5, 71.0, lat, lon), 290, 305);
            double km = MainWorker.CalculateDistance(lat, lon, 42.5, 71.0) * 1.609344;
            Assert.InRange(km, 6000, 6200);
            Assert.Equal(0, MainWorker.CalculateDistance(42.5, 71.0, 42.5, 71.0), 6);
        }

        [Fact]
        public void CountryFileFindsTheLongestPrefix()
        {
            CountryList.LoadCountryText(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shared", "cty.dat")));
            Assert.True(CountryList.countryCounterUnique > 50);
            string[] expected = { "W1AW=United States/NA/5/8", "KH6ABC=Hawaii/OC/31/61", "VE3XYZ=Canada/NA/5/9", "UA3AB=European Russia/EU/16/29",
                "UA9XX=Asiatic Russia/AS/17/30", "DL/W1AW=Fed. Rep. of Germany/EU/14/28", "W1AW/P=United States/NA/5/8", "G4ABC=England/EU/14/27" };
            foreach (string e in expected)
            {
                string call = e.Split('=')[0];
                int pointer = 0, len = 0;
                byte found = 0;
                CountryList.CountryLookup(call, CountryList.countryPrefix, CountryList.countryCounter, ref pointer, ref len, ref found);
                Assert.Equal(1, found);
                Assert.Equal(e.Split('=')[1], string.Join("/", CountryList.countryName[pointer], CountryList.countryContinent[pointer], CountryList.countryCQZone[pointer], CountryList.countryITUZone[pointer]));
            }
            int p = 0, l = 0;
            byte f = 1;
            CountryList.CountryLookup("1AB", CountryList.countryPrefix, CountryList.countryCounter, ref p, ref l, ref f);
            Assert.Equal(0, f);
        }

        [Fact]
        public void CountryFileOverridesAndPrefixRules()
        {
            CountryList.LoadCountryText("Alpha:  5:  8:  NA:  40.00:  70.00:  5.0:  K:\r\n    K,W6(3)[6],=K1XYZ{EU}<10/20>;\r\nBeta:  14:  27:  EU:  50.00:  -10.00:  -1.0:  DL:\r\n    DL;\r\n");
            int p = 0, l = 0;
            byte f = 0;
            CountryList.CountryLookup("W6ABC", CountryList.countryPrefix, CountryList.countryCounter, ref p, ref l, ref f);
            Assert.Equal("3/6/W6", CountryList.countryCQZone[p] + "/" + CountryList.countryITUZone[p] + "/" + CountryList.countryPrefix[p]);
            CountryList.CountryLookup("K1XYZ", CountryList.countryPrefix, CountryList.countryCounter, ref p, ref l, ref f);
            Assert.Equal("EU 10 20", CountryList.countryContinent[p] + " " + CountryList.countryLatitude[p] + " " + CountryList.countryLongitude[p]);
            Assert.Equal(new[] { "Alpha", "Beta" }, CountryList.countryNameUnique);
            Assert.Equal("W1", CountryList.DeterminePrefix("w1aw"));
            Assert.Equal("3DA0", CountryList.DeterminePrefix("3DA0RU"));
            Assert.Equal("W6", CountryList.DeterminePrefix("W1AW/6"));
            Assert.Equal("KH6", CountryList.DeterminePrefix("W1AW/KH6"));
            Assert.Equal("RA0", CountryList.DeterminePrefix("RAEM"));
        }

        [Fact]
        public void DuplicatesAreTheSameCallAndScoreNothing()
        {
            QSOList.QSOlist = new List<VariablesQSORecord> { Qso(1, "W1AW", "FN31", 3), Qso(2, "K1ABC", "FN42", 1), Qso(3, "w1aw", "FN31", 3, "PH") };
            Assert.Contains("W1AW is a duplicate", DupeCheck.DupeCheckFromList("w1aw "));
            Assert.Equal("", DupeCheck.DupeCheckFromList("W1A"));
            Assert.Equal("W1AW ", DupeCheck.PossibleDupesFromList("W1", false));
            Assert.Equal("K1ABC W1AW ", DupeCheck.PossibleDupesFromList("1A", true));

            MainWorker.ScoreTotalsRefreshFromRam();
            Assert.Equal(4, MainWorker.TotalContactPoints);
            Assert.Equal(3, MainWorker.DeductedPoints);
            Assert.Equal(2, MainWorker.CWContactCount);
            Assert.Equal(1, MainWorker.PHContactCount);

            // Adding the contacts one by one gives the same totals as the recount.
            MainWorker.TotalContactPoints = MainWorker.DeductedPoints = MainWorker.CWContactCount = MainWorker.PHContactCount = 0;
            QSOList.QSOlist.ForEach(MainWorker.UpdateScoreTotals);
            Assert.Equal(4, MainWorker.TotalContactPoints);
            Assert.Equal(3, MainWorker.DeductedPoints);
            MainWorker.ReduceScoreTotalsForPartialUpdateFromFile("PH");
            MainWorker.ReduceScoreTotalsForPartialUpdateFromFile("PH");
            Assert.Equal(0, MainWorker.PHContactCount);
        }

        [Fact]
        public void GridMultipliersCountEachGridOncePerBand()
        {
            OtherMultiplierLists.ClearMultiplierLists();
            OtherMultiplierLists.AddToList("6", "FN42", "FN31");
            OtherMultiplierLists.AddToList("6", "fn42ab", "FN31");
            OtherMultiplierLists.AddToList("6", "EM10", "FN31");
            OtherMultiplierLists.AddToList("2", "EM10", "FN32");
            OtherMultiplierLists.AddToList("6", "", "FN31");
            Assert.Equal(4, OtherMultiplierLists.TotalContacts6);
            Assert.Equal(2, OtherMultiplierLists.TotalMultipliersThisBand("6"));
            Assert.Equal(3, OtherMultiplierLists.TotalMultipliers());
            Assert.Equal(new[] { "FN31", "FN32" }, OtherMultiplierLists.RoverGridsActivated);
            OtherMultiplierLists.ClearMultiplierLists();
            Assert.Equal(0, OtherMultiplierLists.TotalMultipliers() + OtherMultiplierLists.TotalContacts6);
        }
    }
}

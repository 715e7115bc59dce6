using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class OtherMultiplierLists
    {
        public static void ClearMultiplierLists()
        {
            throw new NotImplementedException();
        }
        public static void AddToList(string band, string gridR, string gridS)
        {
            throw new NotImplementedException();
        }
        public static void AddSingleToList(string band, string gridR, Form f, ListBox list)
        {
            throw new NotImplementedException();
        }
        public static void RefreshListboxForCurrentBand(Form f, ListBox list, string band)
        {
            throw new NotImplementedException();
        }
        public static void ColorSectionsOnLoad(Form f)
        {
            throw new NotImplementedException();
        }
        public static void ColorSectionsSingle(Form f, string section)
        {
            throw new NotImplementedException();
        }
        public static void ResetSectionColors(Form f)
        {
            throw new NotImplementedException();
        }
        public static int TotalMultipliers()
        {
            throw new NotImplementedException();
        }
        public static int TotalMultipliersThisBand(string band)
        {
            throw new NotImplementedException();
        }
        public static double ScoreContact(string band)
        {
            throw new NotImplementedException();
        }
        public static List<string> RoverGridsActivated = new List<string>();
        public static List<string> OtherMultipliers6 = new List<string>();
        public static List<string> OtherMultipliers2 = new List<string>();
        public static List<string> OtherMultipliers125 = new List<string>();
        public static List<string> OtherMultipliers70 = new List<string>();
        public static List<string> OtherMultipliers33 = new List<string>();
        public static List<string> OtherMultipliers23 = new List<string>();
        public static List<string> OtherMultipliers13 = new List<string>();
        public static List<string> OtherMultipliers9 = new List<string>();
        public static List<string> OtherMultipliers6cm = new List<string>();
        public static List<string> OtherMultipliers3 = new List<string>();
        public static int TotalContacts6;
        public static int TotalContacts2;
        public static int TotalContacts125;
        public static int TotalContacts70;
        public static int TotalContacts33;
        public static int TotalContacts23;
        public static int TotalContacts13;
        public static int TotalContacts9;
        public static int TotalContacts6cm;
        public static int TotalContacts3;
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static void CapitalForce(KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }
        public static void CapitalForceLettersOnly(KeyPressEventArgs e, bool b)
        {
            throw new NotImplementedException();
        }
        public static void LowerCaseForce(KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }
        public static void NumberForce(KeyPressEventArgs e, bool b1, bool b2)
        {
            throw new NotImplementedException();
        }
        public static void NumberForceDateTime(KeyPressEventArgs e, bool b)
        {
            throw new NotImplementedException();
        }
        public static int AsciiValueSingleCharacterString(string oneChar)
        {
            throw new NotImplementedException();
        }
        public static bool CheckValidDateTime(string s)
        {
            throw new NotImplementedException();
        }
        public static string FormatElapsedTime(TimeSpan span)
        {
            throw new NotImplementedException();
        }
        public static string GetExceptionDetails(Exception ex)
        {
            throw new NotImplementedException();
        }
        public static void InStringKeyPressLookup(KeyPressEventArgs e, TextBox box, string[] list, int count)
        {
            throw new NotImplementedException();
        }
        public static bool InStringSpaceBeginningEndCheck(string text, string word)
        {
            throw new NotImplementedException();
        }
        public static List<string> ParseCommaDelimitedData(string line)
        {
            throw new NotImplementedException();
        }
        public static string ParseFieldInXMLRecord(string record, string fieldName)
        {
            throw new NotImplementedException();
        }
        public static double TryParseStringToDouble(string s)
        {
            throw new NotImplementedException();
        }
    }
}

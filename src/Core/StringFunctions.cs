using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static void CapitalForce(KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>Letters only, upper case; allowControlKeys lets Backspace and the like through.</summary>
        public static void CapitalForceLettersOnly(KeyPressEventArgs e, bool allowControlKeys)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else if (!(allowControlKeys && char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        public static void LowerCaseForce(KeyPressEventArgs e)
        {
            e.KeyChar = char.ToLower(e.KeyChar);
        }

        /// <summary>Digits only; allowControlKeys lets Backspace and the like through, allowDecimal a point.</summary>
        public static void NumberForce(KeyPressEventArgs e, bool allowControlKeys, bool allowDecimal)
        {
            if (!char.IsDigit(e.KeyChar) && !(allowControlKeys && char.IsControl(e.KeyChar)) && !(allowDecimal && e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>Digits and the separators of a date or time (/ - :).</summary>
        public static void NumberForceDateTime(KeyPressEventArgs e, bool allowControlKeys)
        {
            if (!char.IsDigit(e.KeyChar) && "/-:".IndexOf(e.KeyChar) < 0 && !(allowControlKeys && char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        public static int AsciiValueSingleCharacterString(string oneChar)
        {
            return oneChar.Length == 0 ? 0 : oneChar[0];
        }

        public static bool CheckValidDateTime(string s)
        {
            DateTime parsed;
            return DateTime.TryParse(s, out parsed);
        }

        public static string FormatElapsedTime(TimeSpan span)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", (int)span.TotalHours, span.Minutes, span.Seconds);
        }

        public static string GetExceptionDetails(Exception ex)
        {
            return ex.ToString();
        }

        /// <summary>
        ///     Completes what is typed in the box with the first of the list's entries that begins with it,
        ///     selecting the completed part so that the next key replaces it.
        /// </summary>
        public static void InStringKeyPressLookup(KeyPressEventArgs e, TextBox box, string[] list, int count)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || list == null)
            {
                return;
            }
            string typed = box.Text.Substring(0, box.SelectionStart) + e.KeyChar;
            for (int i = 0; i < count && i < list.Length; i++)
            {
                if (list[i] != null && list[i].StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                {
                    box.Text = list[i];
                    box.SelectionStart = typed.Length;
                    box.SelectionLength = list[i].Length - typed.Length;
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>True when word stands in text as a whole word, bounded by spaces or the ends of the text.</summary>
        public static bool InStringSpaceBeginningEndCheck(string text, string word)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(word))
            {
                return false;
            }
            return (" " + text + " ").Contains(" " + word + " ");
        }

        /// <summary>Splits a comma-separated line; a field in double quotes may hold commas.</summary>
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString().Trim());
            return fields;
        }

        /// <summary>The text between &lt;fieldName&gt; and &lt;/fieldName&gt; (any case) in a record, or "".</summary>
        public static string ParseFieldInXMLRecord(string record, string fieldName)
        {
            int start = record.IndexOf("<" + fieldName + ">", StringComparison.OrdinalIgnoreCase);
            if (start < 0)
            {
                return "";
            }
            start += fieldName.Length + 2;
            int end = record.IndexOf("</" + fieldName + ">", start, StringComparison.OrdinalIgnoreCase);
            return end < 0 ? "" : record.Substring(start, end - start);
        }

        public static double TryParseStringToDouble(string s)
        {
            double value;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}

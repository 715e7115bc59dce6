using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    ///     TCP network logging: the server keeps the log file, the clients send it their contacts and keep a copy
    ///     of the log in memory. A record travels as "&lt;FLDCALL&gt;K1ABC&lt;/FLDCALL&gt;…", one tag per field of
    ///     VariablesQSORecord, named after the field in capitals, with &amp;, &lt; and &gt; escaped.
    /// </summary>
    public static class NetworkLogging
    {
        public static bool TCPNetworkLogging;
        public static bool TCPNetworkClient;

        private static readonly FieldInfo[] Fields = typeof(VariablesQSORecord).GetFields();

        public static string CreateStringRecord(VariablesQSORecord rec)
        {
            StringBuilder text = new StringBuilder();
            foreach (FieldInfo f in Fields)
            {
                string tag = f.Name.ToUpperInvariant();
                string value = Convert.ToString(f.GetValue(rec), CultureInfo.InvariantCulture) ?? "";
                text.Append("<" + tag + ">" + value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</" + tag + ">");
            }
            return text.ToString();
        }

        public static VariablesQSORecord CreateQSORecord(string xmlData)
        {
            VariablesQSORecord rec = new VariablesQSORecord();
            foreach (FieldInfo f in Fields)
            {
                string value = StringFunctions.ParseFieldInXMLRecord(xmlData, f.Name.ToUpperInvariant()).Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
                if (f.FieldType == typeof(string))
                {
                    f.SetValue(rec, value);
                }
                else if (f.FieldType == typeof(int))
                {
                    int i;
                    int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
                    f.SetValue(rec, i);
                }
                else if (f.FieldType == typeof(double))
                {
                    double d;
                    double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                    f.SetValue(rec, d);
                }
            }
            return rec;
        }

        /// <summary>
        ///     The server writes a contact that came over the network to its log file. Returns "None" when the
        ///     file held just what the server has in memory, so the record went in under the key given to it.
        ///     Otherwise something else changed the file: the log is read again from the file and "Amended" is
        ///     returned, so that the caller rebuilds its lists.
        /// </summary>
        public static string CheckFileAndSaveRecord(VariablesQSORecord rec)
        {
            int key = AccessDatabaseManager.InsertRecord(MainWorker.userPathFile, rec);
            if (key == rec.fldPrimaryKey)
            {
                return "None";
            }
            rec.fldPrimaryKey = key;
            MainWorker.OpenLogFile(MainWorker.userPathFile);
            AccessDatabaseManager.CloseMDBConnection();
            return "Amended";
        }
    }
}

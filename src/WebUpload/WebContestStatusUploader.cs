using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace ZalleDor
{
    /// <summary>
    ///     Sends the contest status (call, score, contacts, rates) to a score server: an HTTP POST of form
    ///     fields to ServerURL, on "upload now" and every IntervalMinutes while UploadEnabled.
    /// </summary>
    public static class WebContestStatusUploader
    {
        // Names and values of the four score boxes of the main window, and its two rates.
        public static string LabelScore1 = "";
        public static string LabelScore2 = "";
        public static string LabelScore3 = "";
        public static string LabelScore4 = "";
        public static string ValueScore1 = "";
        public static string ValueScore2 = "";
        public static string ValueScore3 = "";
        public static string ValueScore4 = "";
        /// <summary>Contacts an hour over the last 20 minutes.</summary>
        public static string Q20 = "";
        /// <summary>Contacts in the last 60 minutes.</summary>
        public static string Q60 = "";

        // Settings (MainWorker-WebUpload.cs).
        public static bool UploadEnabled;
        public static string ServerURL = "http://127.0.0.1:8808/upload";
        public static string UserName = "";
        public static string StationCall = "";
        public static string ContestName = "Stew Perry";
        public static int IntervalMinutes = 5;

        /// <summary>Minutes counted since the last upload.</summary>
        public static int MinutesSinceUpload;
        /// <summary>What the last upload ended with, for the dialog.</summary>
        public static string LastResult = "";

        /// <summary>At start-up: the timed uploads count their interval from now. Nothing while upload is off.</summary>
        public static void LoadPreferences()
        {
            if (!UploadEnabled)
            {
                return;
            }
            MinutesSinceUpload = 0;
        }

        /// <summary>The main window's minute timer: uploads (in the background) when the interval has passed.</summary>
        public static void MinuteTick()
        {
            if (!UploadEnabled)
            {
                return;
            }
            MinutesSinceUpload++;
            if (MinutesSinceUpload < Math.Max(1, IntervalMinutes))
            {
                return;
            }
            MinutesSinceUpload = 0;
            string body = BuildStatus();
            string url = ServerURL;
            new Thread(() => Upload(url, body)) { IsBackground = true, Name = "Web upload" }.Start();
        }

        /// <summary>"Upload now": sends the status and returns the result text.</summary>
        public static string UploadNow()
        {
            MinutesSinceUpload = 0;
            return Upload(ServerURL, BuildStatus());
        }

        /// <summary>The status as form fields (application/x-www-form-urlencoded).</summary>
        public static string BuildStatus()
        {
            string call = StationCall.Length > 0 ? StationCall : (Variables.userCall ?? "");
            List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("call", call),
                new KeyValuePair<string, string>("user", UserName),
                new KeyValuePair<string, string>("contest", ContestName),
                new KeyValuePair<string, string>("time", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm") + "Z"),
                new KeyValuePair<string, string>(LabelScore1, ValueScore1),
                new KeyValuePair<string, string>(LabelScore2, ValueScore2),
                new KeyValuePair<string, string>(LabelScore3, ValueScore3),
                new KeyValuePair<string, string>(LabelScore4, ValueScore4),
                new KeyValuePair<string, string>("rate20", Q20),
                new KeyValuePair<string, string>("rate60", Q60)
            };
            StringBuilder body = new StringBuilder();
            foreach (KeyValuePair<string, string> field in fields)
            {
                if (string.IsNullOrEmpty(field.Key))
                {
                    continue;
                }
                if (body.Length > 0)
                {
                    body.Append('&');
                }
                body.Append(Uri.EscapeDataString(field.Key)).Append('=').Append(Uri.EscapeDataString(field.Value ?? ""));
            }
            return body.ToString();
        }

        private static string Upload(string url, string body)
        {
            string result;
            try
            {
                Uri address = new Uri(url, UriKind.Absolute);
                if (address.Scheme != Uri.UriSchemeHttp && address.Scheme != Uri.UriSchemeHttps)
                {
                    throw new WebException(url + " is not an http or https address.");
                }
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    client.Encoding = Encoding.UTF8;
                    string reply = client.UploadString(address, "POST", body);
                    result = "Uploaded " + DateTime.UtcNow.ToString("HH:mm") + "Z: " + reply.Trim();
                }
            }
            catch (Exception ex)
            {
                result = "Upload failed: " + ex.Message;
            }
            LastResult = result;
            return result;
        }
    }
}

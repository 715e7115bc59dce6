/*
 * Keeps string settings in memory under keys, and reads and writes them as Item elements in one
 * XML file. LoadSettingsFile clears everything held first, so updates made before a load are lost,
 * and changes reach the file only when SaveSettingsFile runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZalleDor
{
    /// <summary>
    ///     Key/value settings kept in a small XML file: &lt;Preferences&gt;&lt;Item Key="…" Value="…"/&gt;…
    /// </summary>
    public class UserPreferencesGeneric
    {
        private readonly Dictionary<string, string> preferences = new Dictionary<string, string>();

        public void LoadSettingsFile(string xmlPath)
        {
            preferences.Clear();
            if (!ApplicationPath.FileExists(xmlPath))
            {
                return;
            }
            foreach (XElement item in XDocument.Load(xmlPath).Root.Elements("Item"))
            {
                // A later Item with the same Key overwrites an earlier one, and a missing Value
                // attribute is stored as an empty string.
                preferences[(string)item.Attribute("Key")] = (string)item.Attribute("Value") ?? "";
            }
        }

        public void SaveSettingsFile(string xmlPath)
        {
            new XDocument(new XElement("Preferences",
                preferences.Select(p => new XElement("Item", new XAttribute("Key", p.Key), new XAttribute("Value", p.Value ?? "")))))
                .Save(xmlPath);
        }

        public string GetUserPreferences(string key, string defaultValue)
        {
            string value;
            // Returns defaultValue only when the key is absent; a stored empty string comes back
            // as is.
            return preferences.TryGetValue(key, out value) ? value : defaultValue;
        }

        public void UpdateUserPreferences(string key, string value)
        {
            preferences[key] = value;
        }
    }
}

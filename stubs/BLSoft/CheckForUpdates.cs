// Stand-in for BLSoft, the maker's own library (no registry serves it): reads the maker's update
// database, an XML list of products with their current version, release notes and installer URLs.
using System;
using System.Linq;
using System.Xml.Linq;

namespace BLSoft
{
    public static class CheckForUpdates
    {
        private const string DATABASE_URL = @"http://selvetra.com/dl/CheckForUpdates.xml";

        public static bool IsUpToDate(string product, string version)
        {
            Version current = Parse(GetCurrentVersion(product));
            return current != null && Parse(version) >= current;
        }

        /// <summary>The version in the text, less build metadata after a '+'; null when there is none.</summary>
        private static Version Parse(string text)
        {
            return Version.TryParse(text.Split('+')[0], out Version version) ? version : null;
        }

        public static string GetCurrentVersion(string product)
        {
            return Get(product, "Version");
        }

        public static string GetReleaseNotesURL(string product)
        {
            return Get(product, "ReleaseNotes");
        }

        public static string GetInstallerURL(string product)
        {
            return Get(product, "Installer");
        }

        /// <summary>The value from the product's entry; "" when the product is not in the database or it can't be read.</summary>
        private static string Get(string product, string attribute)
        {
            try
            {
                XElement entry = XDocument.Load(DATABASE_URL).Descendants("Product")
                    .FirstOrDefault(p => (string)p.Attribute("Name") == product);
                return (string)entry?.Attribute(attribute) ?? string.Empty;
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.ERROREVENTTYPE, "Check For Updates: " + ex.Message);
                return string.Empty;
            }
        }
    }
}

/*
 * Holds the process-wide state shared by the forms: the list of reader instances, the user pool
 * accounts, an exit flag and the verbose logging preference, plus the paths under the data
 * directory. Preferences persist in an INI file under the Diagnostics section, and the user pool
 * is loaded from a remote XML document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BLSoft;

namespace TwitterReaderMulti
{
    public class Globals
    {
        private static readonly Object locker = new Object();

        public static List<ReaderInstance> instances = new List<ReaderInstance>();
        public static List<TweetOutUser> users = new List<TweetOutUser>();
        public static bool exit = false;
        /// <summary>
        /// Creates the common application data folder if needed, then uses its parent, which drops
        /// the trailing version folder so the paths stay the same across versions; the path fields
        /// below are built from this one, so it must stay declared before them.
        /// </summary>
        public static string dataDir = Directory.CreateDirectory(Application.CommonAppDataPath).Parent.FullName;
        private static string settingsINI = dataDir + @"\settings.ini";
        private static bool _verboseLogging = false;

        private const string USER_POOL_URL = @"https://selvetra.com/dl/TweetOutReader/userpool.xml";
        public static string instancesFile = dataDir + @"\instances.xml";
        public static string usersDir = dataDir + @"\users";

        /// <summary>
        /// Guarded by locker so that reads and writes from the worker and UI threads see a
        /// consistent value.
        /// </summary>
        public static bool verboseLogging
        {
            get
            {
                lock (locker)
                {
                    return _verboseLogging;
                }
            }
            set
            {
                lock (locker)
                {
                    _verboseLogging = value;
                }
            }
        }

        public static void ReadPreferences()
        {
            // A missing file is created with the current value, false by default, and nothing is
            // read.
            if (!File.Exists(settingsINI))
            {
                WritePreferences();
                return;
            }
            IniFile i = new IniFile(settingsINI);
            // The current value is passed as the fallback for when the key is absent.
            verboseLogging = i.ReadValue("Diagnostics", "Verbose Logging", verboseLogging);
        }

        public static void WritePreferences()
        {
            IniFile i = new IniFile(settingsINI);
            i.WriteValue("Diagnostics", "Verbose Logging", verboseLogging);
        }

        /// <summary>
        /// Gets the TweetOut user pool
        /// </summary>
        public static void GetUserPool()
        {
            // Each TweetOutUser element needs all five child elements; a missing one makes Element
            // return null and throws, and the error is logged while the users added before it are
            // kept. The count is logged either way.
            try
            {
                var doc = XDocument.Load(USER_POOL_URL);
                foreach (XElement t in doc.Descendants("TweetOutUser"))
                {
                    TweetOutUser user = new TweetOutUser();
                    user.consumerKey = t.Element("ConsumerKey").Value;
                    user.consumerSecret = t.Element("ConsumerSecret").Value;
                    user.screenName = t.Element("ScreenName").Value;
                    user.accessKey = t.Element("AccessKey").Value;
                    user.accessSecret = t.Element("AccessSecret").Value;
                    users.Add(user);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.ERROREVENTTYPE, ex.Message);
            }
            ErrorLog.Log(string.Format("User Pool Accounts: {0}", users.Count));
        }

    }
}

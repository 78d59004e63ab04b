/*
 * Plain settings records: ReaderInstance holds one reader's database, polling and option settings
 * and is serialized as a list to the instances file, and TweetOutUser holds one user pool account
 * as read by Globals.GetUserPool.
 */
namespace TwitterReaderMulti
{
    public class ReaderInstance
    {
        /// <summary>
        /// Serves as the key that skips duplicates on load and as the dock window name.
        /// </summary>
        public string name;
        public string MySQLServer = "localhost";
        public string MySQLUserid = "root";
        public string MySQLPassword = string.Empty;
        public string DatabaseName = "superticker";
        public int readInterval = 120;
        public int MySQLPort = 3306;
        public bool useBlackList = true;
        public bool enabled = true;
        public bool useUserPool = true;
        public bool safe = true;
        public string flowURL = "localhost/chameleon";
    }

    public class TweetOutUser
    {
        public string consumerKey;
        public string consumerSecret;
        public string screenName;
        public string accessKey;
        public string accessSecret;
    }

}

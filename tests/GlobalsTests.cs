/*
 * Tests Globals against one StandInServer shared by the whole class. Each test starts from an
 * empty Globals.users list. GetUserPool is checked both ways: with an XML pool served at a URL
 * path it should fill the users and log the count, and with the default proxy pointed at a closed
 * port it should log one more error and load no users. Preferences are checked by a
 * write–change–read round trip of verboseLogging.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace TwitterReaderMulti.Tests
{
    public class GlobalsTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer server;

        public GlobalsTests(StandInServer server)
        {
            this.server = server;
            // xUnit builds a new instance per test, so this runs before every test and stops users
            // from an earlier GetUserPool call leaking into the next assertion.
            Globals.users.Clear();
        }

        [Fact]
        public void GetUserPoolReadsEveryUserFromTheServer()
        {
            server.Serve("dl/TweetOutReader/userpool.xml", "<TweetOutUsers>" + User(1) + User(2) + "</TweetOutUsers>");
            Globals.GetUserPool();
            // Fields are joined in a fixed order, so User(1) yields "ck1 cs1 user1 ak1 as1", and
            // comparing sequences checks both count and order.
            Assert.Equal(new[] { "ck1 cs1 user1 ak1 as1", "ck2 cs2 user2 ak2 as2" },
                Globals.users.Select(u => string.Join(" ", u.consumerKey, u.consumerSecret, u.screenName, u.accessKey, u.accessSecret)));
            Assert.EndsWith("User Pool Accounts: 2", TodaysLog().Last());
            // the pool holds the users' secrets: it comes through a TLS tunnel, not as a plain request
            Assert.True(server.Received("\"CONNECT selvetra.com:443"));
        }

        [Fact]
        public void GetUserPoolLogsAnErrorWhenTheServerIsDown()
        {
            // Saves the proxy set by the fixture so the finally block can restore it for the tests
            // that follow.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // FreePort hands back a port it has just released, so normally nothing accepts the
            // connection and the request fails.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", StandInServer.FreePort());
            try
            {
                // The day's log keeps lines from earlier tests and runs, so errors are counted
                // before the call and compared as a delta.
                int errors = TodaysLog().Count(l => l.Contains("ERROR"));
                Globals.GetUserPool();
                Assert.Empty(Globals.users);
                Assert.Equal(errors + 1, TodaysLog().Count(l => l.Contains("ERROR")));
                Assert.EndsWith("User Pool Accounts: 0", TodaysLog().Last());
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void TheVerboseLoggingPreferenceIsReadBack()
        {
            foreach (bool value in new[] { true, false })
            {
                Globals.verboseLogging = value;
                Globals.WritePreferences();
                // Flipping the value in memory proves that ReadPreferences sets it from the stored
                // file, and looping over both values rules out a default that happens to match.
                Globals.verboseLogging = !value;
                Globals.ReadPreferences();
                Assert.Equal(value, Globals.verboseLogging);
            }
        }

        private static string User(int n)
        {
            return string.Format("<TweetOutUser><ConsumerKey>ck{0}</ConsumerKey><ConsumerSecret>cs{0}</ConsumerSecret>" +
                "<ScreenName>user{0}</ScreenName><AccessKey>ak{0}</AccessKey><AccessSecret>as{0}</AccessSecret></TweetOutUser>", n);
        }

        private static string[] TodaysLog()
        {
            string log = Path.Combine(Globals.dataDir, "logs", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // A missing log gives an empty array, so the error count before the first logged line
            // is zero.
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }
    }
}

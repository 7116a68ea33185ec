/*
 * Calls the web services that keep data in the host's SQLite database, partly through proxies
 * declared here, and reads or changes that database directly with Sql to set up and check state,
 * such as moving a user's lease. Lease reads the stored tick count back as a DateTime, and
 * DbHandles counts the host process's open descriptors on the database file through /proc, to
 * check that finger lookups, failed logins and timed-out tokens close their connections.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using Mono.Data.Sqlite;
using Mono.Unix;
using Xunit;

namespace Tests
{
    /// <summary>The web parts that keep their data in the web host's database, run against the host.</summary>
    public class DatabaseServicesTests
    {
        [WebServiceBinding(Namespace = "http://tempuri.org/")]
        public class AppStateProxy : SoapHttpClientProtocol
        {
            public AppStateProxy() { Url = "http://localhost/AppState/Service1.asmx"; }

            [SoapDocumentMethod("http://tempuri.org/Hits")]
            public int Hits() => (int)Invoke("Hits", new object[0])[0];
        }

        [WebServiceBinding(Namespace = "http://www.fenrevio.com/fngservices/")]
        public class FingerProxy : SoapHttpClientProtocol
        {
            public FingerProxy() { Url = "http://localhost/FingerService/Service1.asmx"; }

            [SoapDocumentMethod("http://www.fenrevio.com/fngservices/Finger")]
            public DataSet Finger(string strFirst, string strLast) => (DataSet)Invoke("Finger", new object[] { strFirst, strLast })[0];
        }

        /// <summary>Runs one statement on the host's database and returns the first value it gives.</summary>
        static object Sql(string sql, params object[] values)
        {
            using (var conn = new SqliteConnection("Data Source=" + Path.Combine(Programs.HostFolder, "parts.db")))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                // Parameters bind to the ? placeholders by position, in the order the values are
                // given; ExecuteScalar gives the first column of the first row, or null when there
                // is no row.
                foreach (object value in values) cmd.Parameters.Add(new SqliteParameter { Value = value });
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The web host's open handles on the database file.</summary>
        static int DbHandles()
        {
            string fds = "/proc/" + File.ReadAllText(Path.Combine(Programs.HostFolder, "fastcgi.pid")).Trim() + "/fd";
            // The host's process id is read from fastcgi.pid; each entry in /proc/<pid>/fd is a
            // link to an open file, and a null from TryReadLink becomes an empty string so
            // unreadable entries are not counted.
            return Directory.GetFiles(fds).Count(fd => (UnixPath.TryReadLink(fd) ?? "").EndsWith("parts.db"));
        }

        /// <summary>
        /// The lease column holds a tick count as text, the same form the tests write with
        /// Ticks.ToString().
        /// </summary>
        static DateTime Lease() => new DateTime(long.Parse((string)Sql("SELECT lease FROM UserInfo WHERE username = ?", "sampleuser")));

        static string Login() => new AuthClient.localhost.Service1().Login("sampleuser", "YOUR_PASSWORD");

        /// <summary>
        /// Fails the test unless the call throws a SoapException, and returns its fault code's
        /// name, such as Client.InvalidUser.UserUnknown.
        /// </summary>
        static string FaultCode(Action call) => Assert.Throws<SoapException>(call).Code.Name;

        [Fact]
        public void HitsReturnsTheNextCount()
        {
            var service = new AppStateProxy();
            int first = service.Hits();

            Assert.Equal(first + 1, service.Hits());
        }

        [Fact]
        public void HitsCarriesTheCountOverARestart()
        {
            int count = new AppStateProxy().Hits();

            // a touched Web.config restarts the application: Application_End saves the count
            File.SetLastWriteTime(Path.Combine(Programs.Root, "AppState", "Web.config"), DateTime.Now);
            int saved = 0;
            // Polls the saved count up to 100 times, 200 ms apart, about twenty seconds in all,
            // until it equals the last count served.
            for (int i = 0; i < 100 && (saved = Convert.ToInt32(Sql("SELECT hits FROM AppState"))) != count; i++) Thread.Sleep(200);

            Assert.Equal(count, saved);
            // The restarted application continues from the saved count rather than starting again.
            Assert.Equal(count + 1, new AppStateProxy().Hits());
        }

        [Fact]
        public void FingerReturnsTheMatchingResidents()
        {
            DataTable residents = new FingerProxy().Finger("Grace", "Hopper").Tables["Residents"];

            Assert.Equal("Room 103", ((DataRow)Assert.Single(residents.Rows))["office"]);
        }

        [Fact]
        public void FingerWithAnEmptyNameReturnsNoTable()
        {
            Assert.Empty(new FingerProxy().Finger("", "Hopper").Tables);
        }

        [Fact]
        public void LoginStoresTheTokenAndALeaseFiveMinutesAhead()
        {
            Assert.NotEmpty(Login());

            // A GUID in braces: 32 hex digits and 4 hyphens make the 36 characters.
            Assert.Matches("^{[0-9a-f-]{36}}$", (string)Sql("SELECT token FROM UserInfo WHERE username = ?", "sampleuser"));
            // The lease is set during the call, before Now is read here, so it lies just under
            // five minutes ahead; the 0.1-minute margin allows six seconds between the two.
            Assert.InRange(Lease(), DateTime.Now.AddMinutes(4.9), DateTime.Now.AddMinutes(5));
        }

        [Fact]
        public void LoginWithAnEmptyUsernameFaults()
        {
            Assert.Equal("Client.InvalidParameter.EmptyUsername", FaultCode(() => new AuthClient.localhost.Service1().Login("", "YOUR_PASSWORD")));
        }

        [Fact]
        public void LoginWithAWrongPasswordFaults()
        {
            Assert.Equal("Client.InvalidUser.UserUnknown", FaultCode(() => new AuthClient.localhost.Service1().Login("sampleuser", "wrong")));
        }

        [Fact]
        public void GetServerTimeWithATokenFromLoginPushesTheLeaseOn()
        {
            string token = Login();
            // Moves the lease to one minute ahead, so the check below shows that GetServerTime
            // pushed it back out to about five minutes.
            Sql("UPDATE UserInfo SET lease = ? WHERE username = ?", DateTime.Now.AddMinutes(1).Ticks.ToString(), "sampleuser");

            string time = new AuthClient.localhost1.Service1().GetServerTime(token);

            Assert.InRange(DateTime.Parse(time), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.InRange(Lease(), DateTime.Now.AddMinutes(4.9), DateTime.Now.AddMinutes(5));
        }

        [Fact]
        public void GetServerTimeWithATokenNotMadeWithTheSharedKeyFaults()
        {
            // Eighty zero bytes in Base64 are not a token from Login, so the call must fault.
            Assert.Throws<SoapException>(() => new AuthClient.localhost1.Service1().GetServerTime(Convert.ToBase64String(new byte[80])));
        }

        [Fact]
        public void GetServerTimeAfterTheLeaseHasPassedFaults()
        {
            string token = Login();
            // A lease one second in the past makes the token timed out.
            Sql("UPDATE UserInfo SET lease = ? WHERE username = ?", DateTime.Now.AddSeconds(-1).Ticks.ToString(), "sampleuser");

            Assert.Equal("Client.AuthenticationError.LoginTimeout", FaultCode(() => new AuthClient.localhost1.Service1().GetServerTime(token)));
        }

        [Fact]
        public void FingerFailedLoginsAndTimedOutTokensLeaveNoConnectionOpen()
        {
            string token = Login();
            Sql("UPDATE UserInfo SET lease = ? WHERE username = ?", DateTime.Now.AddSeconds(-1).Ticks.ToString(), "sampleuser");

            foreach (Action call in new Action[] {
                () => new FingerProxy().Finger("Grace", "Hopper"),
                () => FaultCode(() => new AuthClient.localhost.Service1().Login("sampleuser", "wrong")),
                () => FaultCode(() => new AuthClient.localhost1.Service1().GetServerTime(token)) })
            {
                int before = DbHandles();
                call();
                // After each call the host may hold no more handles on the file than before; the
                // lease set in the past makes the third call fault, and FaultCode absorbs the
                // expected faults.
                Assert.InRange(DbHandles(), 0, before);
            }
        }

        [Fact]
        public void AuthClientPrintsTheTokenAndTheServerTime()
        {
            string output = Programs.Run("AuthClient", "AuthClient.exe");

            // The token is printed in Base64 and ended by a line break of either convention.
            Assert.Matches("The authtoken was [A-Za-z0-9+/]+=*\r?\n", output);
            Assert.Contains("The server time was ", output);
        }
    }
}

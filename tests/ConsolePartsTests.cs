/*
 * Runs the console and web-client programs with mono in their bin folders and checks what they
 * print and the files they write, and calls some web services directly through their proxies. Log
 * files on the web host are measured before and after a run, so a test only checks that the
 * exchange added text. The tip service is reached through a proxy declared here, and its tips file
 * is moved aside and restored to test the missing-file case.
 */
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using Xunit;

namespace Tests
{
    public class ConsolePartsTests
    {
        [Fact]
        public void EmployeeXmlWritesTheTwoEmployeesAndPrintsThemIndentedByDepth()
        {
            string output = Programs.Run("EmployeeXml", "EmployeeXml.exe");

            string written = File.ReadAllText(Path.Combine(Programs.Root, "EmployeeXml", "bin", "MyXML.xml"));
            Assert.Contains("m:id=\"175-A15\"", written);
            Assert.Contains("Jordan Blake", written);
            Assert.Contains("<m:Employees xmlns:m=\"http://www.myurl.com\">", output);
            // Carriage returns are removed so \n matches on either line ending; the indent grows
            // by three spaces per level, so an Employee at depth one gets three spaces and text at
            // depth three gets nine.
            Assert.Contains("\n   <m:Employee m:id=\"129-B68\">", output.Replace("\r", ""));
            Assert.Contains("\n         Code Godzilla\n", output.Replace("\r", ""));
        }

        [Fact]
        public void SoapSerializerReadsBackTheNineValues()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

            string output = Programs.Run("SoapSerializer", "SoapSerializer.exe", dir);

            // On Unix the backslash is not a path separator, so Path.Combine yields a file
            // literally named c:\out.txt inside the temporary folder.
            Assert.Contains("SOAP-ENC:arrayType=\"xsd:int[4]\"", File.ReadAllText(Path.Combine(dir, @"c:\out.txt")));
            int at = 0;
            foreach (var value in new[] { "4", "7", "15", "72", "6", "167", "1", "90", "659" })
            {
                // Each search starts at the previous match, so the values must appear in this
                // order; the trailing newline keeps "1" from matching the start of "15".
                at = output.IndexOf("] = " + value + Environment.NewLine, at, StringComparison.Ordinal);
                Assert.True(at >= 0, value + " missing or out of order in: " + output);
            }
            Directory.Delete(dir, true);
        }
    }

    /// <summary>The clients of the web parts, run against the web host.</summary>
    public class WebClientsTests
    {
        static long LogLength()
        {
            var log = new FileInfo(Path.Combine(Programs.HostFolder, @"C:\SoapLog.txt"));
            // A missing log counts as length 0, so the run that first creates it still shows
            // growth.
            return log.Exists ? log.Length : 0;
        }

        [Theory]
        [InlineData("ParmEncoderClient", "ParmEncoderClient.exe")]
        [InlineData("VBParmEncoderClient", "VBParmEncoderClient.exe")]
        public void ParmEncoderClientsGetTheFiveAnswersAndTheExchangeIsLogged(string part, string exe)
        {
            long before = LogLength();

            string output = Programs.Run(part, exe);

            string answer = " returned 'The input string was 'Testing...', and the point values were 5 and 10'";
            foreach (var method in new[] { "Wrapped method", "Second wrapped method", "Bare method", "Second bare method", "Renamed parameters method" })
                Assert.Contains(Environment.NewLine + method + answer, Environment.NewLine + output);
            Assert.True(LogLength() > before);
        }

        [Fact]
        public void ConcurrentCallsAreAllAnswered()
        {
            var pt = new VBParmEncoderClient.localhost.Point { x = 5, y = 10 };
            // Twenty calls go out at once over as many connections, each through its own proxy,
            // and every one must return the full answer.
            foreach (string ret in Programs.AtOnce(new VBParmEncoderClient.localhost.Service1().Url, 20, () => new VBParmEncoderClient.localhost.Service1().WrapParms("Testing...", pt)))
                Assert.Equal("The input string was 'Testing...', and the point values were 5 and 10", ret);
        }

        [Fact]
        public void HeaderIsSentAndEchoedBack()
        {
            long before = LogLength();

            Assert.Contains("The Web Service returned 'This is a test!'", Programs.Run("Ch7VBEx3", "Ch7VBEx3.exe"));
            Assert.True(LogLength() > before);
        }

        [Fact]
        public void CallWithoutTheHeaderReturnsNoText()
        {
            // Without the header set on the proxy, Foo is expected to return null.
            Assert.Null(new Ch7VBEx3.localhost.Service1().Foo());
        }

        [Fact]
        public void RemoteTimeClientGetsTheServersTime()
        {
            string output = Programs.Run("RemoteTimeClient", "RemoteTimeClient.exe");

            Assert.StartsWith("Server's time was ", output);
            // Parse throws if the rest of the line is not a date, which fails the test.
            DateTime.Parse(output.Substring("Server's time was ".Length).Trim());
        }
    }

    public class TipOfTheDayTests
    {
        const string Ns = "http://www.tipservices.example/todservices/";

        [WebServiceBinding(Name = "TipOfTheDaySoap", Namespace = Ns)]
        public class TipOfTheDay : SoapHttpClientProtocol
        {
            public TipOfTheDay() { Url = "http://localhost/TipOfTheDay/TipOfTheDay.asmx"; }

            [SoapDocumentMethod(Ns + "GetTip", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public string GetTip() { return (string)Invoke("GetTip", new object[0])[0]; }

            [SoapDocumentMethod(Ns + "AddTip", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public bool AddTip(string strTip) { return (bool)Invoke("AddTip", new object[] { strTip })[0]; }
        }

        static readonly string Tips = Path.Combine(Programs.HostFolder, "tips.xml");

        [Fact]
        public void AddedTipIsAmongTheTipsGetTipReturns()
        {
            var service = new TipOfTheDay();
            string tip = "Tip " + Guid.NewGuid();

            Assert.True(service.AddTip(tip));

            Assert.Contains(tip, File.ReadAllText(Tips));
            bool seen = false;
            // Polls up to 200 times, 3 ms apart, until GetTip returns the new tip.
            for (int i = 0; i < 200 && !seen; i++)
            {
                seen = service.GetTip() == tip;
                System.Threading.Thread.Sleep(3);
            }
            Assert.True(seen);
        }

        [Fact]
        public void MissingTipsFileGivesTheErrorTipAndRefusesToAdd()
        {
            var service = new TipOfTheDay();
            File.Move(Tips, Tips + ".away");
            try
            {
                Assert.StartsWith("Error retrieving the tip, ", service.GetTip());
                Assert.False(service.AddTip("lost"));
            }
            finally
            {
                // Runs even when an assertion fails, so the tips file is back in place for the
                // other tests.
                File.Move(Tips + ".away", Tips);
            }
        }
    }
}

/*
 * Checks the echo service that decrypts its parameter: a run of the client program must leave the
 * encrypted parameter in both its own log and the service's, and print the plain result. A proxy
 * declared here sends text that is already encrypted, so concurrent calls and wrongly encrypted or
 * plain text can be sent without the client's extension.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using Xunit;

namespace Tests
{
    public class EncryptedEchoTests
    {
        /// <summary>
        /// A missing log reads as empty, so its length 0 is the starting point and Substring
        /// returns all the new text.
        /// </summary>
        static string Read(string path) { return File.Exists(path) ? File.ReadAllText(path) : ""; }

        [Fact]
        public void EncryptedRequestIsDecryptedAndEchoed()
        {
            string clientLog = Path.Combine(Programs.Root, "Ch7CSEx4Cli", "bin", @"C:\EncryptLog.txt");
            string serviceLog = Path.Combine(Programs.HostFolder, @"C:\DecryptLog.txt");
            // Lengths are taken before the run so only the text this run appends is searched.
            int clientBefore = Read(clientLog).Length, serviceBefore = Read(serviceLog).Length;

            string output = Programs.Run("Ch7CSEx4Cli", "EchoClient.exe");

            Assert.StartsWith("Returned string was 'This is a test!'", output);
            string sent = Read(clientLog).Substring(clientBefore);
            Assert.Contains("<strEchoMe>Xid+pqQ89cEYSzE/zcKTHg==</strEchoMe>", sent);
            Assert.Contains("<EchoTestResult>This is a test!</EchoTestResult>", sent);
            Assert.Contains("<strEchoMe>Xid+pqQ89cEYSzE/zcKTHg==</strEchoMe>", Read(serviceLog).Substring(serviceBefore));
        }

        /// <summary>The service's operation with no encrypting extension on the client's side.</summary>
        [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
        public class PlainEcho : SoapHttpClientProtocol
        {
            public PlainEcho() { Url = "http://localhost/Ch7CSEx4/Service1.asmx"; }

            [SoapDocumentMethod("http://tempuri.org/EchoTest")]
            public string EchoTest(string strEchoMe) { return (string)Invoke("EchoTest", new object[] { strEchoMe })[0]; }
        }

        [Fact]
        public void ConcurrentCallsAreAllDecryptedAndEchoed()
        {
            foreach (string ret in Programs.AtOnce(new PlainEcho().Url, 20, () => new PlainEcho().EchoTest("Xid+pqQ89cEYSzE/zcKTHg==")))
                Assert.Equal("This is a test!", ret);
        }

        [Fact]
        public void TextNotEncryptedWithTheSharedKeyFaults()
        {
            var des = new DESCryptoServiceProvider();
            byte[] plain = Encoding.UTF8.GetBytes("This is a test!");
            // Encrypts the same text with DES under another key; both that and the plain text must
            // make the service fault.
            string otherKey = Convert.ToBase64String(des.CreateEncryptor(new byte[] { 9, 9, 7, 7, 5, 5, 3, 3 }, new byte[8]).TransformFinalBlock(plain, 0, plain.Length));

            Assert.Throws<SoapException>(() => new PlainEcho().EchoTest(otherKey));
            Assert.Throws<SoapException>(() => new PlainEcho().EchoTest("This is a test!"));
        }
    }
}

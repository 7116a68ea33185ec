/*
 * A SOAP extension that decrypts a web method's incoming request and logs both the request and the
 * response. Putting the attribute on a method registers SoapDecrypter, and the attribute's LogFile
 * becomes each instance's log path through GetInitializer and then Initialize. ChainStream swaps
 * the transport stream for a memory buffer. Before deserialization the request is copied into that
 * buffer and logged, then its base64 DES ciphertext is replaced with plaintext. After
 * serialization the response is logged and copied out. Both steps hold one static lock.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Ch7CSEx4 {
	[AttributeUsage (AttributeTargets.Method)]
	public class SoapDecrypterAttribute : SoapExtensionAttribute {
		const string DECRYPTER_LOGFILE = "C:\\DecryptLog.txt";

		/// <summary>
		/// The constant is the default; a LogFile set on the attribute replaces it.
		/// </summary>
		String m_strFilename = DECRYPTER_LOGFILE;

		public override Type ExtensionType {
			get { 
				return typeof(SoapDecrypter);
			}
		}

		private int m_iPriority;
		public override int Priority {
			get { return m_iPriority; }
			set { m_iPriority = value; }
		}

		public String LogFile {
			get { 
				return m_strFilename; 
			}
			set { m_strFilename = value; }
		}
	
	} 

	public class SoapDecrypter : SoapExtension {

		/// <summary>
		/// The stream ChainStream received: the request is read from it, and the finished response
		/// is written to it.
		/// </summary>
		private Stream m_stmOld;
		/// <summary>
		/// The memory buffer ChainStream returned: the deserializer reads from it and the
		/// serializer writes into it.
		/// </summary>
		private Stream m_stmNew;
		private string m_strLogFile;
		// Calls of this service log one at a time, so no entry overwrites another.
		private static readonly object m_logLock = new object();
		
		byte[] m_key;
		byte[] m_iv;

		public SoapDecrypter () {

			// the shared DES key and IV, settings in Web.config: the ones the client's SoapEncrypter
			// encrypts with
			m_key = Convert.FromBase64String (System.Configuration.ConfigurationSettings.AppSettings["DESKey"]);
			m_iv = Convert.FromBase64String (System.Configuration.ConfigurationSettings.AppSettings["DESIV"]);
		}
		

		public override object GetInitializer(Type serviceType) {
			return GetType();
		}

		/// <summary>
		/// The attribute's LogFile is the initializer, which Initialize stores as the log path.
		/// </summary>
		public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute) { 
			SoapDecrypterAttribute attr = (SoapDecrypterAttribute)attribute;
			return attr.LogFile; 
		}

		public override void Initialize(object initializer) { 
			m_strLogFile = (string) initializer; 
		}

		public override void ProcessMessage (SoapMessage message) {
			switch (message.Stage) {
				case SoapMessageStage.AfterSerialize:
					lock (m_logLock) LogOutput (message);
					break;
				case SoapMessageStage.BeforeDeserialize:
					lock (m_logLock) DecryptInput (message);
					break;
				case SoapMessageStage.BeforeSerialize:
					break;
				case SoapMessageStage.AfterDeserialize:
					break;
				default:
					throw new Exception ("invalid stage");
			}
		}

		/// <summary>
		/// The pipeline calls this before ProcessMessage, so both streams are set by the time the
		/// logging and decrypting methods run.
		/// </summary>
		public override Stream ChainStream( Stream stream ) { 
			m_stmOld = stream;
			m_stmNew = new MemoryStream();
			return m_stmNew;
		}

		public void LogOutput (SoapMessage message) {
			// Rewound once so the whole response goes into the log, and again so all of it is
			// sent.
			m_stmNew.Position = 0;
			FileStream fs = new FileStream(m_strLogFile, FileMode.Append, FileAccess.Write);
			StreamWriter w = new StreamWriter( fs );
			w.WriteLine ("---------------------------------- SOAP Response at " + DateTime.Now);
			w.Flush ();
			Copy(m_stmNew, fs);
			fs.Close ();
			m_stmNew.Position = 0;
			Copy(m_stmNew, m_stmOld);
		}

		public void DecryptInput (SoapMessage message) {
			// Buffers the raw request so it can be logged and then parsed from its start.
			Copy (m_stmOld, m_stmNew);

			FileStream fs = new FileStream(m_strLogFile, FileMode.Append, FileAccess.Write);
			StreamWriter w = new StreamWriter( fs );
			w.WriteLine ("================================== (Encrypted) SOAP Request at " + DateTime.Now);
			w.Flush ();
			m_stmNew.Position = 0;
			Copy (m_stmNew, fs);
			fs.Close();

			m_stmNew.Position = 0;

			// get SOAP body
			try {
				XmlDocument doc = new XmlDocument ();
				// With no resolver, external DTDs and entities are not fetched while the request
				// loads.
				doc.XmlResolver = null;
				doc.Load (m_stmNew);
				XmlNamespaceManager nsmgr = new XmlNamespaceManager (doc.NameTable);
				nsmgr.AddNamespace ("soap", "http://schemas.xmlsoap.org/soap/envelope/");
				XmlNode nodeBody = doc.SelectSingleNode ("/soap:Envelope/soap:Body", nsmgr );
				// The ciphertext is the first child of the first element inside Body, for example
				// the strEchoMe parameter under EchoTest. A missing node ends up in the catch.
				XmlNode nodeEncryptedData = nodeBody.FirstChild.FirstChild;
				string strData = nodeEncryptedData.InnerText;

				// decrypt
				byte[] bEncrypted = Convert.FromBase64String (strData);

				// Padding makes plaintext shorter than ciphertext: 16 DES bytes decrypt to 8–15
				// bytes, so this buffer fits and stmOut.Position gives the real length.
				byte[] bytesOut = new byte[bEncrypted.Length];
				MemoryStream stmOut = new MemoryStream (bytesOut);

				DES des = new DESCryptoServiceProvider ();
				CryptoStream decStream = new CryptoStream (stmOut, des.CreateDecryptor (m_key, m_iv), CryptoStreamMode.Write);
				decStream.Write (bEncrypted, 0, bEncrypted.Length);
				decStream.FlushFinalBlock();

				UTF8Encoding encoding = new System.Text.UTF8Encoding();
				nodeEncryptedData.InnerText =  encoding.GetString (bytesOut, 0, (int)stmOut.Position );

				// Truncating first keeps no tail of the longer encrypted text after the rewritten
				// document.
				m_stmNew.SetLength(0);
				XmlTextWriter xtw = new XmlTextWriter( m_stmNew, new System.Text.UTF8Encoding() );
				doc.WriteContentTo(xtw);
				xtw.Flush();
			}
			catch (Exception e) {
				// the method must not run on a parameter that is still encrypted
				throw new SoapException ("The request could not be decrypted", SoapException.ClientFaultCode, e);
			}
			// Rewound so the deserializer reads the decrypted request from its start.
			m_stmNew.Position = 0;
		}

		void Copy(Stream stmFrom, Stream stmTo){
			
			// Copies as text and appends a newline. The writer is flushed but not closed, so both
			// streams stay open.
			TextReader reader = new StreamReader( stmFrom );
			TextWriter writer = new StreamWriter( stmTo );
			writer.WriteLine(reader.ReadToEnd());
			writer.Flush();
		}
	}
}

/*
 * Logs each SOAP request and response of methods marked with SoapDumperAttribute to a text file
 * while passing the message on. The attribute's log path reaches Initialize through
 * GetInitializer, and ChainStream swaps the message stream for an in-memory buffer. At
 * BeforeDeserialize the incoming request is copied into the buffer and logged before it is read.
 * At AfterSerialize the buffered response is logged and then copied out to the original stream.
 */
using System;
using System.Web.Services.Protocols;
using System.IO;

namespace ParmEncoder
{
	[AttributeUsage(AttributeTargets.Method)]
	public class SoapDumperAttribute : SoapExtensionAttribute 
	{
		private string m_strFilename = "C:\\SoapLog.txt";
		private int m_iPriority;

		public override Type ExtensionType 
		{
			get 
			{
				return typeof(SoapDumper);
			}
		}

		public override int Priority 
		{
			get 
			{
				return m_iPriority;
			}
			set 
			{
				m_iPriority = value;
			}
		}
	
		public string LogFile 
		{
			get 
			{
				return m_strFilename;
			}
			set 
			{
				m_strFilename = value;
			}
		}
	}
	public class SoapDumper : SoapExtension 
	{
		private Stream m_stmOld;
		private Stream m_stmNew;
		private string m_strLogFile;
		// Calls of this service log one at a time, so no entry overwrites another.
		private static readonly object m_logLock = new object();

		public override object GetInitializer ( Type serviceType ) 
		{
			// don't need per-type initializers.
			return this.GetType();
		}

		public override object GetInitializer ( 
			LogicalMethodInfo methodInfo, 
			SoapExtensionAttribute attribute )
		{
			// The per-method initializer is the attribute's log path, which the runtime hands to
			// Initialize for each call of that method.
			return ((SoapDumperAttribute) attribute).LogFile;
		}

		public override void Initialize(object initializer)
		{
			m_strLogFile = (string) initializer;
		}

		public override void ProcessMessage(SoapMessage message)
		{
			switch ( message.Stage )
			{
				case SoapMessageStage.AfterSerialize:
					lock (m_logLock) LogOutput ( message );
					break;

				case SoapMessageStage.BeforeDeserialize:
					lock (m_logLock) LogInput ( message );
					break;
										
				case SoapMessageStage.BeforeSerialize:
				case SoapMessageStage.AfterDeserialize:
					break;

				default:
					throw new Exception ("invalid stage");
			}
		}

		/// <summary>
		/// Runs before ProcessMessage. The returned MemoryStream is what the serializer writes to
		/// and the deserializer reads from, while m_stmOld keeps the real message stream.
		/// </summary>
		public override Stream ChainStream( Stream stream )
		{
			m_stmOld = stream;
			m_stmNew = new MemoryStream();
			return m_stmNew;
		}

		public void LogOutput ( SoapMessage message )
		{
			m_stmNew.Position = 0;
			
			FileStream fs = new FileStream( m_strLogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite );
			StreamWriter sw = new StreamWriter ( fs );
			sw.WriteLine ("---------------------------------- SOAP Response at " + DateTime.Now );			
			// Flushing first puts the header into the file before Copy writes through its own
			// writer onto the same FileStream.
			sw.Flush();

			Copy(m_stmNew, fs);
			
			fs.Close();

			// Copy left the buffer at its end, so it is rewound before the response is forwarded
			// to the original stream.
			m_stmNew.Position = 0;
			Copy(m_stmNew, m_stmOld);
		}

		public void LogInput ( SoapMessage message )
		{
			Copy(m_stmOld, m_stmNew);
			
			FileStream fs = new FileStream( m_strLogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite );
			StreamWriter sw = new StreamWriter ( fs );
			sw.WriteLine ("================================== SOAP Request at " + DateTime.Now );			
			sw.Flush();

			m_stmNew.Position = 0;
			Copy(m_stmNew, fs);

			fs.Close();
			// Rewind so the deserializer reads the request from its start.
			m_stmNew.Position = 0;
		}

		void Copy(Stream stmFrom, Stream stmTo) 
		{
			TextReader tr = new StreamReader(stmFrom);
			TextWriter tw = new StreamWriter(stmTo);
			// WriteLine adds a line break after the copied text.
			tw.WriteLine(tr.ReadToEnd());
			tw.Flush();
		}
	}
}

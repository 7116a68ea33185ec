using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Ch6VBEx3
{
	public class Header1 : System.Web.Services.Protocols.SoapHeader
	{
		private string strHeader;
		public Header1()
		{
		}

		public string Header
		{
			get
			{
				return strHeader;
			}
			set
			{
				strHeader = value;
			}
		}

	}

	[AttributeUsage(AttributeTargets.Method)]
	public class SoapDumperAttribute : System.Web.Services.Protocols.SoapExtensionAttribute
	{
		private string m_strFilename;
		private int m_iPriority;

		public SoapDumperAttribute()
		{
			// Every method marked with this attribute logs to this path unless LogFile is set.
			m_strFilename = "C:\\SoapLog.txt";
			m_iPriority = 0;
		}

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

	public class SoapDumper : System.Web.Services.Protocols.SoapExtension
	{
		private System.IO.Stream m_stmOld;
		private System.IO.Stream m_stmNew;
		private string m_strFilename;
		// Calls of this service log one at a time, so no entry overwrites another.
		private static readonly object m_logLock = new object();

		public SoapDumper()
		{
		}

		public override object GetInitializer(Type serviceType)
		{
			return this.GetType();
		}

		public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
		{
			// The log file path returned here is passed to Initialize for each request that uses
			// this extension.
			return ((SoapDumperAttribute)attribute).LogFile;
		}

		public override void Initialize(object initializer)
		{
			m_strFilename = ((string)(initializer));
		}

		/// <summary>
		/// Only the raw message stages are logged; the two object stages need no work.
		/// </summary>
		public override void ProcessMessage(SoapMessage message)
		{
			switch (message.Stage)
			{
				case System.Web.Services.Protocols.SoapMessageStage.BeforeSerialize:
					break;

				case System.Web.Services.Protocols.SoapMessageStage.AfterSerialize:
					lock (m_logLock) this.LogOutput(message);
					break;

				case System.Web.Services.Protocols.SoapMessageStage.BeforeDeserialize:
					lock (m_logLock) this.LogInput(message);
					break;

				case System.Web.Services.Protocols.SoapMessageStage.AfterDeserialize:
					break;

				default:
					throw new Exception("invalid stage");
			}
		}

		/// <summary>
		/// The runtime hands over the real network stream here and writes to or reads from whatever
		/// is returned, so every message passes through the memory stream and must be copied
		/// between the two by the logging methods.
		/// </summary>
		public override System.IO.Stream ChainStream(System.IO.Stream stream)
		{
			m_stmOld = stream;
			m_stmNew = new System.IO.MemoryStream();
			return m_stmNew;
		}

		public void LogOutput(SoapMessage message)
		{
		    // write the outgoing message to a file:
			System.IO.FileStream file = new System.IO.FileStream(m_strFilename, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
			System.IO.StreamWriter writer = new System.IO.StreamWriter(file);
			m_stmNew.Position = 0;

			writer.WriteLine("---------------------------------- SOAP Response at " + DateTime.Now.ToString());
			writer.Flush();

			this.Copy(m_stmNew, file);
			file.Close();

			// copy the data from the internal stream back to the stream the caller expects:
			m_stmNew.Position = 0;
			// Without this copy the caller's stream stays empty and the client receives no
			// response body.
			this.Copy(m_stmNew, m_stmOld);        
		}

		public void LogInput(SoapMessage message)
		{
		    // write the incoming message to a file
			System.IO.FileStream file = new System.IO.FileStream(m_strFilename, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
			System.IO.StreamWriter writer = new System.IO.StreamWriter(file);

			// receive the incoming SOAP request:
			this.Copy(m_stmOld, m_stmNew);

			writer.WriteLine("================================== SOAP Request at " + DateTime.Now.ToString());
			writer.Flush();

			m_stmNew.Position = 0;
			this.Copy(m_stmNew, file);
			file.Close();

			// Deserialization reads the memory stream from its current position, so it must be
			// rewound after logging.
			m_stmNew.Position = 0;
		}

		public void Copy(System.IO.Stream stmFrom, System.IO.Stream stmTo)
		{
		    // Write the stream to the output stream.
            System.IO.StreamReader Reader = new System.IO.StreamReader(stmFrom);
            System.IO.StreamWriter Writer = new System.IO.StreamWriter(stmTo);

		    // WriteLine adds a line break after each copied message, so the logged and forwarded
		    // text grows by one line ending per pass.
		    Writer.WriteLine(Reader.ReadToEnd());
            Writer.Flush();
		}

    }

	public class Service1 : System.Web.Services.WebService
	{	 
		public Header1 m_foo;
		private System.ComponentModel.Container components;

		public Service1()
		{
			InitializeComponent();
		}
 
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		protected override void Dispose( bool disposing )
		{
		}

		/// <summary>
		/// Requests and responses for this method pass through SoapDumper.
		/// </summary>
		[SoapDumperAttribute]
		[System.Web.Services.Protocols.SoapHeader("m_foo")]
		[WebMethod]
		public string Foo()
		{
		    // A call without the header has no text to return.
		    if (m_foo == null)
		        return null;

		    // A Header object is passed. This object contains
		    // a Boolean property called DidUnderstand. This
		    // property is set to true here.
            m_foo.DidUnderstand = true;

		    // After this method returns, the value of 
		    // this Boolean variable is examined by the 
		    // runtime to ensure that all header elements
		    // mandated to do so have been understood.
	        return m_foo.Header;
		}
	}
}

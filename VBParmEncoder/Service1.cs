/*
 * Exposes SOAP web methods that all format the same reply from a string and a Point and differ
 * only in how their parameters and result are laid out in document-literal SOAP. Each method
 * carries SoapDumper, so the framework runs the nested extension around every call. The
 * extension's ChainStream runs before its message stages and swaps the wire stream for a memory
 * buffer. That buffer lets it append each incoming request and outgoing response to a log file and
 * still pass the same bytes on.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.IO;

namespace VBParmEncoder
{
	/// <summary>
	/// Summary description for Service1.
	/// </summary>
	public class Service1 : System.Web.Services.WebService
	{
		public Service1()
		{
			//CODEGEN: This call is required by the ASP.NET Web Services Designer
			InitializeComponent();
		}

		#region Component Designer generated code
		
		//Required by the Web Services Designer 
		private IContainer components = null;
				
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		}
		
		#endregion

		/// <summary>
		/// Applying this attribute to a web method makes the framework create a SoapDumper for that
		/// method's calls; LogFile can be set as a named argument to log somewhere other than the
		/// default.
		/// </summary>
		[AttributeUsage(AttributeTargets.Method)]
		public class SoapDumperAttribute : SoapExtensionAttribute 
		{   
			private string m_strFilename = @"C:\SoapLog.txt"; 
			private int m_iPriority = 0; 
      
			public override System.Type ExtensionType 
			{ 
				get {return typeof(SoapDumper);} 
			} 

			public override int Priority
			{
				get { return m_iPriority; } 
				set { m_iPriority = value; }
			} 

			public string LogFile 
			{
				get { return m_strFilename; } 
				set { m_strFilename = value;} 
			} 
		} 

		public class SoapDumper : SoapExtension 
		{   
			/// <summary>
			/// m_stmOld is the stream the framework handed in, m_stmNew the buffer returned from
			/// ChainStream; both are set per call before any logging runs.
			/// </summary>
			Stream m_stmOld, m_stmNew; 
			string m_strFilename;
			// Calls of this service log one at a time, so no entry overwrites another.
			static readonly object m_logLock = new object();
		    
			public override object GetInitializer( Type serviceType ) 
			{
				return this.GetType();
			}

			/// <summary>
			/// The framework calls this once per method and later passes the result to Initialize
			/// for each call, so each call knows the LogFile path from its method's attribute.
			/// </summary>
			public override object GetInitializer( LogicalMethodInfo methodInfo, 
				SoapExtensionAttribute attribute) 
			{    
				return ((SoapDumperAttribute) attribute).LogFile; 
			} 
      
			public override void Initialize(object initializer) 
			{   
				m_strFilename = (String) initializer; 
			} 
      
			/// <summary>
			/// On the server the request is logged before it is deserialized, and the response
			/// after it is serialized; the other known stages pass through, and any other stage
			/// throws.
			/// </summary>
			public override void ProcessMessage(SoapMessage message) 
			{   
				switch (message.Stage) 
				{     
					case SoapMessageStage.BeforeSerialize:       
						break; 
					case SoapMessageStage.AfterSerialize:       
						lock (m_logLock) LogOutput(message);       
						break; 
					case SoapMessageStage.BeforeDeserialize:       
						lock (m_logLock) LogInput(message);       
						break; 
					case SoapMessageStage.AfterDeserialize:       
						break; 
					default:       
						throw new Exception("invalid stage"); 
				} 
			} 
		    
			/// <summary>
			/// Returning the buffer makes the framework read the request from, and write the
			/// response into, m_stmNew instead of the real stream.
			/// </summary>
			public override Stream ChainStream( Stream stream ) 
			{   
				m_stmOld = stream;   
				m_stmNew = new MemoryStream();   
				return m_stmNew; 
			} 
		    
			/// <summary>
			/// The serialized response sits in m_stmNew; it is copied to the log and then, after a
			/// second rewind, to m_stmOld so the client still receives it.
			/// </summary>
			public void LogOutput(SoapMessage message) 
			{   
				FileStream fs = new FileStream(m_strFilename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);   
				StreamWriter w = new StreamWriter(fs);   
				m_stmNew.Position = 0;   
				w.WriteLine("---------------------------------- SOAP Response at " 
					+ DateTime.Now);   
				w.Flush();   
				Copy(m_stmNew, fs);   
				fs.Close();
				m_stmNew.Position = 0;
				Copy(m_stmNew, m_stmOld);
			}
		    
			/// <summary>
			/// Copies the incoming request into the buffer, logs it, then rewinds the buffer so
			/// deserialization reads the request from its start.
			/// </summary>
			public void LogInput(SoapMessage message) 
			{   
				FileStream fs = new FileStream(m_strFilename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);   
				try
				{
					StreamWriter w = new StreamWriter(fs);   
					Copy(m_stmOld, m_stmNew);   
					w.WriteLine("================================== SOAP Request at " 
						+ DateTime.Now);   
					w.Flush();   
					m_stmNew.Position = 0;   
					Copy(m_stmNew, fs);   
				}
				finally
				{
					fs.Close();   
				}
				m_stmNew.Position = 0; 
			} 
		    
			/// <summary>
			/// Copies the whole stream as text, with a newline added at the end; the reader and
			/// writer are left undisposed because disposing them would close the streams that later
			/// steps still use.
			/// </summary>
			public void Copy(Stream stmFrom, Stream stmTo) 
			{   
				StreamReader from = new StreamReader(stmFrom);   
				StreamWriter to = new StreamWriter(stmTo);   
				to.WriteLine(from.ReadToEnd());   
				to.Flush(); 
			} 
		} 
	

		/// <summary>
		/// The XML serializer writes the public fields as child elements x and y.
		/// </summary>
		public struct Point
		{
			public int x;
			public int y;
		}


		/// <summary>
		/// Wrapped style puts both parameters inside one element named after the method.
		/// </summary>
		[WebMethod]
		[SoapDocumentMethod("http://www.myurl.com/wrapparms", 
				Use = SoapBindingUse.Literal,
				ParameterStyle = SoapParameterStyle.Wrapped)]
		[SoapDumper]
		public string WrapParms(string strInput, Point pt) 
		{
				return string.Format("The input string was '{0}', " + "and the point values were {1} and {2}", strInput, pt.x, pt.y);
		}
	 
		/// <summary>
		/// Same as WrapParms, but the wrapper elements and both parameter elements use this
		/// method's own namespace.
		/// </summary>
		[WebMethod]
		[SoapDocumentMethod("http://www.myurl.com/wrapparms2", 
				RequestNamespace="http://www.myurl.com/wrapparms2", 
				ResponseNamespace="http://www.myurl.com/wrapparms2", 
				Use = SoapBindingUse.Literal,
				ParameterStyle = SoapParameterStyle.Wrapped)]
		[SoapDumper]
		public string WrapParms2(
				[System.Xml.Serialization.XmlElementAttribute( Namespace="http://www.myurl.com/wrapparms2", IsNullable=false)]  string strInput,
				[System.Xml.Serialization.XmlElementAttribute( Namespace="http://www.myurl.com/wrapparms2", IsNullable=false)] Point pt) 
		{
				return string.Format("The input string was '{0}', " + "and the point values were {1} and {2}", strInput, pt.x, pt.y);
		}
		
		/// <summary>
		/// Bare style puts each parameter directly under the SOAP Body with no wrapping element.
		/// </summary>
		[WebMethod]
		[SoapDocumentMethod("http://www.myurl.com/bareparms", 
				Use = SoapBindingUse.Literal,
				ParameterStyle = SoapParameterStyle.Bare)]
		[SoapDumper]
		public string BareParms(string strInput, Point pt) 
		{
				return string.Format("The input string was '{0}', " + "and the point values were {1} and {2}", strInput, pt.x, pt.y);
		}
		
		[WebMethod]
		[SoapDocumentMethod("http://www.myurl.com/bareparms2", 
				RequestNamespace="http://www.myurl.com/bareparms2", 
				ResponseNamespace="http://www.myurl.com/bareparms2", 
				Use = SoapBindingUse.Literal,
				ParameterStyle = SoapParameterStyle.Bare)]
		[SoapDumper]
		public string BareParms2(
				[System.Xml.Serialization.XmlElementAttribute( Namespace="http://www.myurl.com/bareparms2", IsNullable=false)]  string strInput,
				[System.Xml.Serialization.XmlElementAttribute( Namespace="http://www.myurl.com/bareparms2", IsNullable=false)] Point pt) 
		{
				return string.Format("The input string was '{0}', " + "and the point values were {1} and {2}", strInput, pt.x, pt.y);
		}
		
		/// <summary>
		/// The XmlElement attributes rename the parameters to InputString and InputPoint and the
		/// result element to MyUniqueReturnValueElementName on the wire.
		/// </summary>
		[WebMethod]
		[SoapDocumentMethod("http://www.myurl.com/renameparms", 
				Use = SoapBindingUse.Literal,
				ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("MyUniqueReturnValueElementName", IsNullable=false)]
		[SoapDumper]
		public string RenameParms(
				[XmlElement("InputString")]  string strInput, 
				[XmlElement("InputPoint")] Point pt) 
		{
				return string.Format("The input string was '{0}', " + "and the point values were {1} and {2}", strInput, pt.x, pt.y);
				
		}

	}
}

/*
 * A client proxy for the Service1 SOAP service, plus a SOAP extension that encrypts the outgoing
 * echo argument. Each proxy method carries SoapEncrypterAttribute, so the framework creates a
 * SoapEncrypter for every call and passes it the attribute's log file path. ChainStream swaps a
 * memory buffer in front of the network stream. After the request is serialized, EncryptInput
 * replaces the parameter text with DES ciphertext in Base64, logs the envelope, and forwards it.
 * Before the response is deserialized, LogOutput copies the reply into the buffer, logs it, and
 * leaves it for the deserializer unchanged.
 */
namespace Ch7CSEx4Cli.localhost {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.IO;
    using System.Text;
    using System.Security.Cryptography;
    using System.Xml;
    
    
    /// <summary>
    /// The constructor fixes the endpoint URL, and every call goes through the base class's Invoke,
    /// BeginInvoke or EndInvoke.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Service1() {
            this.Url = "http://localhost/Ch7CSEx4/Service1.asmx";
        }
        
        /// <summary>
        /// This attribute puts SoapEncrypter into the message pipeline for this method, so the
        /// argument leaves encrypted.
        /// </summary>
        [SoapEncrypterAttribute]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EchoTest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EchoTest(string strEchoMe) {
            // Invoke serializes the argument, runs the extension stages, and sends the request;
            // results[0] holds the deserialized return string.
            object[] results = this.Invoke("EchoTest", new object[] {
                        strEchoMe});
            return ((string)(results[0]));
        }
        
        [SoapEncrypterAttribute]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginEchoTest(string strEchoMe, System.AsyncCallback callback, object asyncState) {
            // The asynchronous pair carries the same attribute, so it is encrypted the same way as
            // the synchronous call.
            return this.BeginInvoke("EchoTest", new object[] {
                        strEchoMe}, callback, asyncState);
        }
        
        [SoapEncrypterAttribute]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndEchoTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// ExtensionType tells the framework which extension class to create, and LogFile reaches that
    /// instance through GetInitializer and Initialize.
    /// </summary>
    [AttributeUsage( AttributeTargets.Method )]
    public class SoapEncrypterAttribute : SoapExtensionAttribute
    {
        private string m_strFilename = @"C:\EncryptLog.txt";

        private int m_iPriority = 0;

        public override Type ExtensionType
        {
            get
            {
                return typeof( SoapEncrypter );
            }
        }

        /// <summary>
        /// Priority orders this extension relative to any other SOAP extensions applied to the same
        /// method.
        /// </summary>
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

    public class SoapEncrypter : SoapExtension
    {
        /// <summary>
        /// m_stmOld is the stream the framework passed to ChainStream (the outgoing request or the
        /// incoming reply), and m_stmNew is the buffer given back in its place.
        /// </summary>
        private Stream	m_stmOld;
        private Stream	m_stmNew;
        private string	m_strLogFile;

        byte[] m_key;
        byte[] m_iv;

        public SoapEncrypter()
        {
            // the DES key and IV shared with the service are settings in EchoClient.exe.config
            m_key = Convert.FromBase64String( System.Configuration.ConfigurationSettings.AppSettings["DESKey"] );
            m_iv  = Convert.FromBase64String( System.Configuration.ConfigurationSettings.AppSettings["DESIV"] );
        }

        public override object GetInitializer( System.Type serviceType )
        {
            // Used only on the per-type route; the attribute route uses the overload below.
            return GetType();
        }

        public override object GetInitializer( LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute )
        {
            // The returned path is cached by the framework and handed to Initialize for each call.
            return ((SoapEncrypterAttribute)attribute).LogFile;
        }

        public override void Initialize( object initializer )
        {
            m_strLogFile = (string)initializer;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            // Only AfterSerialize and BeforeDeserialize act; the other two stages are accepted and
            // do nothing, and anything else throws.
            switch ( message.Stage )
            {
                case SoapMessageStage.AfterSerialize:
                    EncryptInput( message );
                    break;

                case SoapMessageStage.BeforeDeserialize:
                    LogOutput( message );
                    break;

                case SoapMessageStage.AfterDeserialize:
                    break;

                case SoapMessageStage.BeforeSerialize:
                    break;

                default:
                    throw new Exception( "invalid stage" );
            }
        }

        /// <summary>
        /// The serializer writes the request into m_stmNew, and the deserializer later reads the
        /// reply from it, so this buffer sits between the proxy and the wire in both directions.
        /// </summary>
        public override Stream ChainStream( Stream stream)
        {
            m_stmOld = stream;
            m_stmNew = new MemoryStream();
            return m_stmNew;
        }

        public void EncryptInput( SoapMessage message )
        {
            // Serialization left the position at the end, so it must be rewound before the XML can
            // be loaded.
            m_stmNew.Position = 0;

            try
            {
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(m_stmNew);

                XmlNamespaceManager ns = 
                    new XmlNamespaceManager(xDoc.NameTable);

                ns.AddNamespace("soap", 
                    @"http://schemas.xmlsoap.org/soap/envelope/");

                XmlNode node = xDoc.SelectSingleNode(
                    @"/soap:Envelope/soap:Body", ns );

                // With wrapped parameters, Body's first child is the method element and its first
                // child is the single string argument.
                XmlNode soapParam = node.FirstChild.FirstChild;

                string soapData = soapParam.InnerText;

                UTF8Encoding utf = new UTF8Encoding();
                byte[] bin = utf.GetBytes( soapData );

                // DES pads to 8-byte blocks, so the ciphertext is 1 to 8 bytes longer than the
                // input; for "This is a test!" (15 bytes), 16 bytes are written into the 23-byte
                // buffer and mem.Position is 16.
                byte[] byResult = new byte[bin.Length + 8]; 
                MemoryStream mem = new MemoryStream( byResult );
                DES des = new DESCryptoServiceProvider();
                CryptoStream crypt = new CryptoStream( 
                    mem,
                    des.CreateEncryptor( m_key, m_iv ),
                    CryptoStreamMode.Write );

                crypt.Write( bin, 0, bin.Length );
                crypt.FlushFinalBlock();
                
                // Only the bytes actually written, up to mem.Position, are encoded; 16 bytes give
                // 24 Base64 characters.
                soapParam.InnerText = 
                    Convert.ToBase64String( byResult, 
                    0, 
                    (int)mem.Position );

                // This clears the buffer before the modified document is written back into it.
                m_stmNew.SetLength( 0 );

                XmlTextWriter xtr = new XmlTextWriter( m_stmNew, new UTF8Encoding() );

                xDoc.WriteContentTo( xtr );
                xtr.Flush();
            }
            catch( System.Exception e )
            {
                // the call fails rather than send the text unencrypted
                throw new SoapException( "The request could not be encrypted", SoapException.ClientFaultCode, e );
            }

            // The log is appended with a header line and the encrypted envelope as sent.
            FileStream fs = new FileStream(m_strLogFile, FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine( "---------------------------------- (Encrypted) SOAP Response at " + DateTime.Now );
            sw.Flush();
            m_stmNew.Position = 0;
            Copy(m_stmNew, fs);
            fs.Close();
            m_stmNew.Position = 0;
            // The request reaches the network only here, after the buffer is rewound once more.
            Copy(m_stmNew, m_stmOld);
        }

        public void LogOutput( SoapMessage message )
        {
            // The reply is read in full from the network stream into the buffer before it is
            // logged.
            Copy(m_stmOld, m_stmNew);

            FileStream fs = new FileStream(m_strLogFile, FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine( "================================== SOAP Request at " + DateTime.Now );
            sw.Flush();
            m_stmNew.Position = 0;
            Copy(m_stmNew, fs);
            fs.Close();
            // This rewinds the buffer so the deserializer reads the reply from its start.
            m_stmNew.Position = 0;
        }

        private void Copy(Stream stmFrom, Stream stmTo)
        {
            TextReader trFrom = new StreamReader(stmFrom);
            TextWriter twTo = new StreamWriter(stmTo);
            // This copies the stream as text and adds a line terminator at the end; the writer is
            // flushed but not closed, so the target stream stays open.
            twTo.WriteLine(trFrom.ReadToEnd());
            twTo.Flush();		
        }
    }
}

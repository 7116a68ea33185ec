/*
 * Exposes a web service that reads and stores tips kept as child nodes of the root element of one
 * XML file, whose path comes from the TipFilePath app setting. GetTip loads the file and returns
 * the text of a randomly chosen child. AddTip appends a new Tip element and rewrites the file
 * while holding a static lock. Both report failure through their return value instead of throwing.
 */
namespace TipOfTheDay {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Services;
    using System.Xml;

    [WebService(Namespace="http://www.tipservices.example/todservices/", Description="Generates or Sets a Tip Of The Day")]
    public class TipOfTheDay : System.Web.Services.WebService {
        
        public TipOfTheDay() {
            InitializeComponent();
        }

        #region Component Designer generated code
        
        //Required by the Web Services Designer 
        private IContainer components = null;
        	
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new Container();
        }

        protected override void Dispose( bool disposing ) {
        }

        #endregion

        [WebMethod]
        public string GetTip() {
           string  ostrRetVal;
           Random  orand;
           XmlNode ot;
           XmlNodeList otl;

           try {
              string                strFilePath = System.Configuration.ConfigurationSettings.AppSettings["TipFilePath"];
              XmlDocument           otd = new XmlDocument();
              // A null resolver keeps the loader from fetching external DTDs or entities that the
              // file refers to.
              otd.XmlResolver = null;
              
              otd.Load(strFilePath);
              ot = otd.DocumentElement;
              otl = ot.ChildNodes;
              orand = new Random(System.DateTime.Now.Millisecond);
              // Next() is never negative, so the modulo yields an index from 0 to Count-1; with 3
              // children and Next() = 10 the index is 1. A root with no children makes Count zero,
              // and the resulting exception becomes an error string.
              ostrRetVal = otl[orand.Next() % otl.Count ].InnerText;
              
           }
           catch (Exception ex) {
              // Errors come back as an ordinary string, so a caller can tell them from a tip only
              // by this prefix.
              ostrRetVal = "Error retrieving the tip, " + ex.Message;
           }
           return ostrRetVal;
        }

        // AddTip reads, extends and rewrites the file under this lock, so no tip is lost to
        // another AddTip.
        private static readonly object oTipFileLock = new object();

        [WebMethod]
        public bool AddTip(string strTip ) {
           bool blnRetVal;
           
           try {
              lock (oTipFileLock) {
                 string                strFilePath = System.Configuration.ConfigurationSettings.AppSettings["TipFilePath"];
                 XmlDocument           otd = new XmlDocument();
                 otd.XmlResolver = null;
                 
                 otd.Load(strFilePath);
                 XmlNode ot;
                 ot = otd.DocumentElement;
                 XmlNode oNewTip;
                 oNewTip = otd.CreateNode(XmlNodeType.Element,"Tip","");
                 oNewTip.InnerText=strTip;
                 ot.AppendChild(oNewTip);
                 // Opening the writer truncates the file, so the document must already be fully
                 // loaded and extended before this line.
                 XmlTextWriter    oxtw = new XmlTextWriter(strFilePath,null);
                 try {
                    otd.WriteContentTo(oxtw);
                 }
                 finally {
                    oxtw.Close();
                 }
                 blnRetVal = true;
              }

           }
           catch (Exception) {
              // Any failure, such as a missing setting or an unreadable file, yields false with no
              // further detail.
              blnRetVal = false;
           }
           return blnRetVal;

        }
    }
}

/*
 * Exposes one formatting routine through five SOAP web methods that differ only in how their
 * parameters and result are laid out as document/literal XML. Every method builds the same
 * sentence from a string and a Point. This means the SoapDumper log of each call shows the effect
 * of the chosen encoding alone.
 */
namespace ParmEncoder
{
	using System;
	using System.IO.IsolatedStorage;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Web;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Security;

	/// <summary>
	/// Exercise web services parameter encoding
	/// </summary>
	[WebService(Namespace="http://tempuri.org/")]
	public class Service1 : System.Web.Services.WebService
	{
		public Service1()
		{																		
			InitializeComponent();
		}
			
		/// <summary>
		/// Wrapped style nests both parameters inside one element named after the method, and
		/// Literal use sends them without SOAP encoding type data.
		/// </summary>
		[WebMethod]
		[SoapDumperAttribute()]
		[SoapDocumentMethod
			 ("http://www.myurl.com/wrapparms", 
			 Use = System.Web.Services.Description.SoapBindingUse.Literal, 
			 ParameterStyle = SoapParameterStyle.Wrapped)]
		public string WrapParms ( string strInput, Point pt )
		{
			// For example, strInput "abc" with pt x=3, y=4 returns "The input string was 'abc',
			// and the point values were 3 and 4".
			return String.Format("The input string was '{0}', and the point values were {1} and {2}", 
				strInput, pt.x, pt.y);
		}

		/// <summary>
		/// Same layout as WrapParms, but the wrapper elements and each parameter element go into
		/// the given namespace. IsNullable=false leaves a null string out rather than sending a nil
		/// element.
		/// </summary>
		[WebMethod]
		[SoapDumperAttribute()]
		[SoapDocumentMethod
			("http://www.myurl.com/wrapparms2",  
			Use = System.Web.Services.Description.SoapBindingUse.Literal, 
			ParameterStyle = SoapParameterStyle.Wrapped, 
			RequestNamespace = "http://www.myurl.com/wrapparms2",
			ResponseNamespace = "http://www.myurl.com/wrapparms2")]
		public string WrapParms2 ([XmlElementAttribute (Namespace="http://www.myurl.com/wrapparms2", IsNullable=false)] string strInput, [XmlElementAttribute (Namespace="http://www.myurl.com/wrapparms2", IsNullable=false)] Point pt)
		{
			return String.Format("The input string was '{0}', and the point values were {1} and {2}", 
				strInput, pt.x, pt.y);
		}
		
		/// <summary>
		/// Bare style drops the method wrapper, so strInput and pt each sit directly under the SOAP
		/// body.
		/// </summary>
		[WebMethod]
		[SoapDumperAttribute()]
		[SoapDocumentMethod
			("http://www.myurl.com/bareparms",
			Use = System.Web.Services.Description.SoapBindingUse.Literal, 
			ParameterStyle = SoapParameterStyle.Bare)]
		public string BareParms ( string strInput, Point pt )
		{
			return String.Format("The input string was '{0}', and the point values were {1} and {2}", 
				strInput, pt.x, pt.y);
		}
		
		[WebMethod]
		[SoapDumperAttribute()]
		[SoapDocumentMethod
			("http://www.myurl.com/bareparms2", 
             Use = System.Web.Services.Description.SoapBindingUse.Literal, 
			 ParameterStyle = SoapParameterStyle.Bare,
			 RequestNamespace = "http://www.myurl.com/bareparms2",
			 ResponseNamespace = "http://www.myurl.com/bareparms2")]
		public string BareParms2 ([XmlElementAttribute (Namespace="http://www.myurl.com/bareparms2", IsNullable=false)] string strInput, [XmlElementAttribute (Namespace="http://www.myurl.com/bareparms2", IsNullable=false)] Point pt)
		{
			return String.Format("The input string was '{0}', and the point values were {1} and {2}", 
				strInput, pt.x, pt.y);
		}

		
		/// <summary>
		/// Keeps the wrapped layout but replaces the default element names of both parameters and
		/// of the return value.
		/// </summary>
		[WebMethod]
		[SoapDumperAttribute()]
		[SoapDocumentMethod
			 ("http://www.myurl.com/renameparms", 
             	Use = System.Web.Services.Description.SoapBindingUse.Literal, 
				ParameterStyle = SoapParameterStyle.Wrapped)]
		[return:XmlElement ("MyUniqueReturnValueElementName", IsNullable = false)]
		public string RenameParms ( [XmlElement ("InputString")] string strInput, 
									[XmlElement ("InputPoint")] Point pt)
		{
			return String.Format("The input string was '{0}', and the point values were {1} and {2}", 
				strInput, pt.x, pt.y);
		}
		
		#region Component Designer generated code
		
		private void InitializeComponent()
		{
		}

		protected override void Dispose( bool disposing )
		{
		}
		
		#endregion

		/// <summary>
		/// Serialized with x and y as child elements. As a value type it is never null, so the
		/// methods read its fields without a check.
		/// </summary>
		public struct Point { 
			public int x; 
			public int y;
		}

	}
}

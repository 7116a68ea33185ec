/*
 * A client proxy for a SOAP web service: Service1 sends Foo over HTTP, either synchronously or as
 * a BeginFoo/EndFoo pair. Header1 carries one string in the request's SOAP header through the
 * Header1Value field.
 */
namespace Ch7VBEx3.localhost
{
	using System.Diagnostics;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;
	using Microsoft.VisualBasic;

	[System.Web.Services.WebServiceBindingAttribute(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
	public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// The SoapHeader attribute on Foo names this field, so whatever object it holds when Foo
		/// is called is serialized as the request header.
		/// </summary>
		public Header1 Header1Value;
		
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		public Service1() {
			this.Url = "http://localhost/Ch6VBEx3/Service1.asmx";
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Foo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("Header1Value")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		public string Foo() {
			// Foo takes no parameters, so an empty argument array is sent; the response's first
			// element holds the return value.
			object[] results = this.Invoke("Foo", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		public System.IAsyncResult BeginFoo(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("Foo", new object[0], callback, asyncState);
		}
		
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		public string EndFoo(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
	}
	
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
	public class Header1 : System.Web.Services.Protocols.SoapHeader {
		
		public string Header;
	}
}

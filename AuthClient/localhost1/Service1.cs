/*
 * Client-side SOAP proxy for the time service. GetServerTime goes as a document/literal, wrapped
 * message over HTTP through the base class's Invoke, BeginInvoke and EndInvoke. The caller's token
 * travels under the element name strSessionToken, set by the XmlElement attribute, not under the
 * parameter's own name. Renaming the parameter therefore leaves the message unchanged.
 */
namespace AuthClient.localhost1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Service1() {
            this.Url = "http://localhost/SecuredService/Service1.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServerTime", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string GetServerTime([System.Xml.Serialization.XmlElementAttribute("strSessionToken")] string strAuthToken) {
            object[] results = this.Invoke("GetServerTime", new object[] {
                        strAuthToken});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetServerTime(string strAuthToken, System.AsyncCallback callback, object asyncState) {
            // This asynchronous start call invokes the operation by name, so the message shape
            // comes from GetServerTime's declaration and attributes.
            return this.BeginInvoke("GetServerTime", new object[] {
                        strAuthToken}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndGetServerTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndGetServerTime must get the IAsyncResult from BeginGetServerTime. Its single
            // return value is element zero, cast to string.
            return ((string)(results[0]));
        }
    }
}

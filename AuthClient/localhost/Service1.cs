/*
 * Client-side SOAP proxy for a login service. The Login operation goes over HTTP to the endpoint
 * set in the constructor as a document/literal, wrapped message, using the base class's Invoke,
 * BeginInvoke and EndInvoke. Login blocks until the reply arrives. BeginLogin and EndLogin split
 * the same request into a start call and a completion call.
 */
namespace AuthClient.localhost {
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
            // Callers can reassign the inherited Url property after construction to reach a
            // different host.
            this.Url = "http://localhost/LoginServer/LoginServer.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Login(string strUsername, string strPassword) {
            object[] results = this.Invoke("Login", new object[] {
                        strUsername,
                        strPassword});
            // The reply's single return value is element zero of the result array, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginLogin(string strUsername, string strPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        strUsername,
                        strPassword}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndLogin(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult that BeginLogin returned, and it blocks until that
            // request finishes.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}

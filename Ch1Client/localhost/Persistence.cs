/*
 * Client proxy for a remote SOAP service that stores and fetches string values by name, offering
 * Get and Put both as blocking calls and as Begin/End asynchronous pairs. Every method hands the
 * operation name and an argument array to the inherited SoapHttpClientProtocol Invoke or
 * BeginInvoke, and any result comes back as an object array. Each Begin call must later be passed
 * to its matching End method with the returned IAsyncResult to complete it.
 */
namespace Ch1Client.localhost {
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="PersistenceSoap", Namespace="www.sample-publisher.example/WebServices/Persistence")]
    public class Persistence : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Persistence() {
            // The default endpoint is a local server; set Url on the instance before calling to
            // reach another host.
            this.Url = "http://localhost/Ch1WebService/Persistence.asmx";
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sample-publisher.example/WebServices/Persistence/Get", RequestNamespace="www.sample-publisher.example/WebServices/Persistence", ResponseNamespace="www.sample-publisher.example/WebServices/Persistence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get(string myName) {
            // The argument order must match the order of the parameters in the SOAP request.
            object[] results = this.Invoke("Get", new object[] {
                        myName});
            // The service's single return value arrives as element 0 of the results array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGet(string myName, System.AsyncCallback callback, object asyncState) {
            // Returns at once without waiting; pass the returned IAsyncResult to EndGet to collect
            // the value.
            return this.BeginInvoke("Get", new object[] {
                        myName}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndGet(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error raised during
            // it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sample-publisher.example/WebServices/Persistence/Put", RequestNamespace="www.sample-publisher.example/WebServices/Persistence", ResponseNamespace="www.sample-publisher.example/WebServices/Persistence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Put(string myName, string myValue) {
            // Put returns nothing, so the results array is not read.
            this.Invoke("Put", new object[] {
                        myName,
                        myValue});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginPut(string myName, string myValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Put", new object[] {
                        myName,
                        myValue}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndPut(System.IAsyncResult asyncResult) {
            // Called only to finish the call and surface its errors, since Put yields no value.
            this.EndInvoke(asyncResult);
        }
    }
}

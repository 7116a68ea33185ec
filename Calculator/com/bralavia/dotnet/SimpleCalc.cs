/*
 * Client proxy for a remote calculator service that does Add, Subtract, Multiply and Divide on
 * long values over SOAP. Each operation has a blocking method that sends both operands under the
 * operation's name through the base class's Invoke and casts the first returned element to long,
 * plus a Begin/End pair that does the same exchange asynchronously. The constructor fixes the
 * endpoint once, from configuration or a built-in default. Form1 creates one instance lazily when
 * remote mode is first used and calls only the blocking methods, so service faults reach it as
 * exceptions caught in its Invoke.
 */
namespace Calculator.com.bralavia.dotnet {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="SimpleCalcSoap", Namespace="http://tempuri.org/")]
    public class SimpleCalc : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public SimpleCalc() {
            // The app setting keyed by this type's full name overrides the endpoint; a missing key
            // gives null and falls through to the default.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["Calculator.com.bralavia.dotnet.SimpleCalc"];
            if ((urlSetting != null)) {
                this.Url = string.Concat(urlSetting, "");
            }
            else {
                // Used whenever configuration has no entry, so the service at this address must be
                // reachable for remote mode to work.
                this.Url = "http://calc.example/ws/b2/calc/SimpleCalc.asmx";
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Add(long a, long b) {
            // The string must match the operation name the service expects, and the array order a,
            // b maps to its wrapped parameters in turn.
            object[] results = this.Invoke("Add", new object[] {
                        a, b});
            // Element 0 holds the returned value; the unboxing cast throws if the reply holds
            // anything other than a long.
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginAdd(long a, long b, System.AsyncCallback callback, object asyncState) {
            // Returns at once; callback and asyncState go back to the caller unchanged, and the
            // result is read only by passing the returned handle to EndAdd.
            return this.BeginInvoke("Add", new object[] {
                        a, b}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long EndAdd(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives if it has not yet, and rethrows any fault from the
            // call.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Subtract", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Subtract(long a, long b) {
            object[] results = this.Invoke("Subtract", new object[] {
                        a, b});
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSubtract(long a, long b, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Subtract", new object[] {
                        a, b}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long EndSubtract(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Multiply", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Multiply(long a, long b) {
            object[] results = this.Invoke("Multiply", new object[] {
                        a, b});
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginMultiply(long a, long b, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Multiply", new object[] {
                        a, b}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long EndMultiply(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Divide", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Divide(long a, long b) {
            // Form1 checks for a zero divisor and never calls this with one, so what the service
            // does on zero is never reached from the form.
            object[] results = this.Invoke("Divide", new object[] {
                        a, b});
            return ((long)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginDivide(long a, long b, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Divide", new object[] {
                        a, b}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long EndDivide(System.IAsyncResult asyncResult) {
            // Same unpacking as Divide: the first element of the reply is the quotient.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
    }
}

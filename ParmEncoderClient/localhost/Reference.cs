/*
 * Client proxy for a SOAP service whose five methods each send a string and an x/y point and
 * return a string; the methods differ only in how the XML message is laid out. Each synchronous
 * method passes its arguments, in declared order, to the base class Invoke. Invoke builds the
 * request from the method's SOAP and XML attributes and returns the reply values with the return
 * value at index 0. Each Begin/End pair makes the same call asynchronously. The three point
 * classes hold the same two integers but map to different XML namespaces, and each method's
 * signature selects one. Warning 1591 (missing XML documentation) is silenced for these public
 * members.
 */
#pragma warning disable 1591

namespace ParmEncoderClient.localhost {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Service1() {
            // Default endpoint; callers can assign Url before any call to reach another server.
            this.Url = "http://localhost/ParmEncoder/Service1.asmx";
        }
        
        /// <summary>
        /// Wrapped style puts both arguments inside one element named after the method, with child
        /// elements named strInput and pt, so renaming these parameters changes the message. With
        /// IsNullable=false, a null point omits its element rather than sending an explicit nil.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myurl.com/wrapparms", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WrapParms(string strInput, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)] Point pt) {
            // The name passed to Invoke must match this method's name, because the base class
            // finds the serialization attributes by that name.
            object[] results = this.Invoke("WrapParms", new object[] {
                        strInput,
                        pt});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking; the serialization comes from the attributes on
        /// WrapParms, found by name. Pass the returned IAsyncResult to EndWrapParms.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginWrapParms(string strInput, Point pt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WrapParms", new object[] {
                        strInput,
                        pt}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndWrapParms(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply if it has not arrived, and throws any fault or
            // transport error raised by the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Works like WrapParms, but the request and response wrapper elements sit in their own
        /// namespace, which is why the point travels as Point1 rather than Point.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myurl.com/wrapparms2", RequestNamespace="http://www.myurl.com/wrapparms2", ResponseNamespace="http://www.myurl.com/wrapparms2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WrapParms2([System.Xml.Serialization.XmlElementAttribute(IsNullable=false)] string strInput, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)] Point1 pt) {
            object[] results = this.Invoke("WrapParms2", new object[] {
                        strInput,
                        pt});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginWrapParms2(string strInput, Point1 pt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WrapParms2", new object[] {
                        strInput,
                        pt}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndWrapParms2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Bare style sends each argument as its own element directly in the body, with no method
        /// wrapper, so every parameter and the return element states its namespace. IsNullable=true
        /// on strInput and on the return lets a null string travel as an explicit nil element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myurl.com/bareparms", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", IsNullable=true)]
        public string BareParms([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", IsNullable=true)] string strInput, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", IsNullable=false)] Point pt) {
            object[] results = this.Invoke("BareParms", new object[] {
                        strInput,
                        pt});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginBareParms(string strInput, Point pt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BareParms", new object[] {
                        strInput,
                        pt}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndBareParms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Bare like BareParms, but every element and the Point2 type live in a separate namespace,
        /// and here a null input string is omitted rather than sent as nil.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myurl.com/bareparms2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.myurl.com/bareparms2", IsNullable=true)]
        public string BareParms2([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.myurl.com/bareparms2", IsNullable=false)] string strInput, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.myurl.com/bareparms2", IsNullable=false)] Point2 pt) {
            object[] results = this.Invoke("BareParms2", new object[] {
                        strInput,
                        pt});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginBareParms2(string strInput, Point2 pt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BareParms2", new object[] {
                        strInput,
                        pt}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndBareParms2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Wrapped like WrapParms, so the wire names of the arguments are the parameter names
        /// InputString and InputPoint. The return attribute replaces the default RenameParmsResult
        /// element name.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myurl.com/renameparms", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("MyUniqueReturnValueElementName", IsNullable=false)]
        public string RenameParms([System.Xml.Serialization.XmlElementAttribute(IsNullable=false)] string InputString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)] Point InputPoint) {
            object[] results = this.Invoke("RenameParms", new object[] {
                        InputString,
                        InputPoint});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginRenameParms(string InputString, Point InputPoint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameParms", new object[] {
                        InputString,
                        InputPoint}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndRenameParms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// Point has no type attribute, so its XML namespace comes from the element that holds it in
    /// each message.
    /// </summary>
    public class Point {
        
        public int x;
        
        public int y;
    }

    /// <summary>
    /// TypeName makes this class serialize as a type named Point that differs from the other point
    /// types only by namespace, matching the namespace BareParms2 uses for its elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Point", Namespace="http://www.myurl.com/bareparms2")]
    public class Point2 {
        
        public int x;
        
        public int y;
    }

    /// <summary>
    /// Same XML type name as Point2, but placed in the namespace of the WrapParms2 wrapper
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Point", Namespace="http://www.myurl.com/wrapparms2")]
    public class Point1 {
        
        public int x;
        
        public int y;
    }
}

#pragma warning restore 1591

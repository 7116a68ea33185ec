/*
 * SOAP client proxy in which each service operation has a blocking method plus a Begin/End pair,
 * and all of them pass a string and a point to the base protocol's Invoke, BeginInvoke and
 * EndInvoke by operation name. The attributes on each blocking method set the wire format: literal
 * document style, wrapped or bare parameters, and the element names and namespaces of parameters
 * and return value. The three point classes hold the same two integers and differ only in the XML
 * type namespace they serialize under.
 */
namespace VBParmEncoderClient.localhost {
    
    
    /// <summary>
    /// Wrapped requests that set no RequestNamespace of their own use this namespace for their
    /// wrapper element.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Service1() {
            // The endpoint is fixed here; set Url on the instance before the first call to reach
            // another host.
            this.Url = "http://localhost/VBParmEncoder/Service1.asmx";
        }
        /// <summary>
        /// Wrapped style puts strInput and pt inside one element named after the operation, so the
        /// parameter names become element names and renaming a parameter changes the request.
        /// IsNullable=false means a null pt is left out rather than sent as a nil element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myurl.com/wrapparms", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WrapParms(string strInput, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)] Point pt) {
            // Invoke looks up this method's metadata by the name given, so the string must match
            // the method name, and the arguments must follow the declared parameter order.
            object[] results = this.Invoke("WrapParms", new object[] {
                        strInput,
                        pt});
            return ((string)(results[0]));
        }
        /// <summary>
        /// Starts the same request without blocking; callback runs when it completes, and
        /// asyncState comes back through the returned IAsyncResult.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginWrapParms(string strInput, Point pt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WrapParms", new object[] {
                        strInput,
                        pt}, callback, asyncState);
        }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndWrapParms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        /// <summary>
        /// RequestNamespace and ResponseNamespace move both wrapper elements out of the binding
        /// namespace, and the point type is Point1, whose XML type is declared in that same
        /// namespace.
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
        /// Bare style drops the operation wrapper, making each parameter its own child of the SOAP
        /// body, so each carries an explicit element namespace. strInput is nullable here, so a
        /// null string is sent as a nil element.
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
        /// Same bare layout as BareParms, but every element and the Point2 type use the second
        /// namespace, and a null strInput is left out rather than sent as nil.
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
        /// The return element is renamed through the return attribute, and the request elements
        /// take the names InputString and InputPoint, so those names are part of the contract with
        /// the service.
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
    /// Point2 and Point1 share the XML type name Point in different namespaces, so each needs its
    /// own class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Point", Namespace="http://www.myurl.com/bareparms2")]
    public class Point2 {
        
        /// <summary>
        /// As an int, x is always written, as 0 when never set.
        /// </summary>
        public int x;
        
        public int y;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Point", Namespace="http://www.myurl.com/wrapparms2")]
    public class Point1 {
        
        public int x;
        
        public int y;
    }
    
    /// <summary>
    /// With no XmlType attribute, this type takes its class name, and its fields serialize as
    /// elements x and y.
    /// </summary>
    public class Point {
        
        public int x;
        
        public int y;
    }
}

/*
 * Exposes a remote SOAP endpoint as a .NET client proxy. Each remote operation gets a blocking
 * method and two Async methods. The blocking method packs its arguments into an object array,
 * calls the base class Invoke and casts the first result. The Async methods start the same call
 * through InvokeAsync and report back through a lazily created SendOrPostCallback field, a private
 * On...Completed handler and a public Completed event. A handler must be attached before a result
 * arrives, or that result is dropped. The constructor, the Url setter and the
 * UseDefaultCredentials setter share one flag that decides when default credentials are turned
 * off.
 */
#pragma warning disable 1591

namespace NorvoBex.HuncaService {
        using global::System;
        using global::System.Web.Services;
        using global::System.Diagnostics;
        using global::System.Web.Services.Protocols;
        using global::System.Xml.Serialization;
        using global::System.ComponentModel;

        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.DesignerCategoryAttribute("code")]
        [global::System.Web.Services.WebServiceBindingAttribute(Name="HuncaSVSServiceImplServiceSoapBinding", Namespace="http://impl.service.hunan.com/")]
        public partial class HuncaSVSServiceImplService : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
                        
                        /// <summary>
                        /// Completion callback for HuncaVerifyEx async calls. It stays null until
                        /// the first HuncaVerifyExAsync call creates it, and is then reused for
                        /// every later call, so all of them report through
                        /// OnHuncaVerifyExOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaVerifyExOperationCompleted;
                        
                        /// <summary>
                        /// Same lazily built callback, here for HuncaSaveSignEx and bound to
                        /// OnHuncaSaveSignExOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaSaveSignExOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetSignEx, bound to
                        /// OnHuncaGetSignExOperationCompleted on first use.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetSignExOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetIssuer; it is null until
                        /// HuncaGetIssuerAsync first runs.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetIssuerOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetSubject, routing completions to
                        /// OnHuncaGetSubjectOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetSubjectOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetG, routing completions to
                        /// OnHuncaGetGOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetGOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaSetCAUserCertEx2, kept apart from the
                        /// HuncaSetCAUserCertEx one so the two operations raise their own events.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaSetCAUserCertEx2OperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaSetCAUserCertEx, whose calls carry an int
                        /// as the last argument.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaSetCAUserCertExOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetSn, bound to
                        /// OnHuncaGetSnOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetSnOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaDecode, bound to
                        /// OnHuncaDecodeOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaDecodeOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetSign, whose async calls take a long
                        /// argument.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetSignOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetRandom, whose async calls take an int
                        /// argument.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetRandomOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaVerify, separate from the HuncaVerifyEx
                        /// one even though both operations return int.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaVerifyOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaVerifyLogin, bound to
                        /// OnHuncaVerifyLoginOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaVerifyLoginOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaSetCAUserCert, bound to
                        /// OnHuncaSetCAUserCertOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaSetCAUserCertOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaSaveSign, separate from the five-argument
                        /// HuncaSaveSignEx one.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaSaveSignOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaRemainingDay, bound to
                        /// OnHuncaRemainingDayOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaRemainingDayOperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaBase64, bound to
                        /// OnHuncaBase64OperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaBase64OperationCompleted;
                        
                        /// <summary>
                        /// Lazily built callback for HuncaGetUsername, bound to
                        /// OnHuncaGetUsernameOperationCompleted.
                        /// </summary>
                        private global::System.Threading.SendOrPostCallback HuncaGetUsernameOperationCompleted;
                        
                        /// <summary>
                        /// True once UseDefaultCredentials counts as a deliberate choice: set
                        /// through the property, or fixed by a non-local starting address. It is
                        /// false only after the constructor turned default credentials on for a
                        /// local address. Only in that state may the Url setter switch them off
                        /// again.
                        /// </summary>
                        private bool useDefaultCredentialsSetExplicitly;
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public HuncaSVSServiceImplService() {
                                // This goes through the overriding Url setter below, not straight
                                // to the base property. While base.Url is still null or empty,
                                // IsLocalFileSystemWebService returns false for it, so the setter
                                // just stores the address and leaves credentials untouched.
                                this.Url = global::NorvoBex.Properties.Settings.Default.NorvoBex_HuncaService_HuncaSVSServiceImplService;
                                // A settings address counts as local when its port is 1024 or
                                // higher and its host matches the StringTable entry. A port of 80,
                                // for example, never qualifies, whatever the host.
                                if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                                        // This uses the overriding setter, which also raises the
                                        // explicit flag to true, so the reset that follows must
                                        // come after it.
                                        this.UseDefaultCredentials = true;
                                        // Lowers the flag that the property setter just raised,
                                        // marking the credentials as chosen by the constructor
                                        // rather than by a caller. Without this reset, moving Url
                                        // to a non-local address later would keep sending default
                                        // credentials.
                                        this.useDefaultCredentialsSetExplicitly = false;
                                }
                                else {
                                        // A non-local starting address counts as an explicit
                                        // choice, so for this instance the Url setter never
                                        // changes UseDefaultCredentials.
                                        this.useDefaultCredentialsSetExplicitly = true;
                                }
                        }

                        /// <remarks/>
                        public new string Url {
                                get {
                                        // Reads straight from the base property. The new modifier
                                        // only changes setter behaviour for callers holding this
                                        // type; a reference typed as the base class reaches the
                                        // base setter and skips the credential check.
                                        return base.Url;
                                }
                                set {
                                        // Default credentials are cleared only when all three
                                        // hold: the current address is local, the flag is still
                                        // false, and the new address is not local. Trace:
                                        // constructed with a local host on port 8080, then set to
                                        // an address on port 80 gives true, true, true, so
                                        // credentials go off. Moving from non-local to local never
                                        // turns them on.
                                        if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                                                        && (this.useDefaultCredentialsSetExplicitly == false)) 
                                                        && (this.IsLocalFileSystemWebService(value) == false))) {
                                                // Writes the base property directly so the explicit
                                                // flag stays false; the override below would raise
                                                // it and change later behaviour.
                                                base.UseDefaultCredentials = false;
                                        }
                                        // The check above must read base.Url before this
                                        // assignment, because afterwards it would only compare the
                                        // new address with itself.
                                        base.Url = value;
                                }
                        }
                        
                        public new bool UseDefaultCredentials {
                                get {
                                        // Plain pass-through; the override matters only on
                                        // assignment.
                                        return base.UseDefaultCredentials;
                                }
                                set {
                                        // Any assignment by a caller, true or false, ends up
                                        // marked explicit.
                                        base.UseDefaultCredentials = value;
                                        // From here on the Url setter leaves credentials alone,
                                        // even when the address moves off a local endpoint.
                                        this.useDefaultCredentialsSetExplicitly = true;
                                }
                        }
                        
                        /// <remarks/>
                        public event HuncaVerifyExCompletedEventHandler HuncaVerifyExCompleted;
                        
                        /// <remarks/>
                        public event HuncaSaveSignExCompletedEventHandler HuncaSaveSignExCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetSignExCompletedEventHandler HuncaGetSignExCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetIssuerCompletedEventHandler HuncaGetIssuerCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetSubjectCompletedEventHandler HuncaGetSubjectCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetGCompletedEventHandler HuncaGetGCompleted;
                        
                        /// <remarks/>
                        public event HuncaSetCAUserCertEx2CompletedEventHandler HuncaSetCAUserCertEx2Completed;
                        
                        /// <remarks/>
                        public event HuncaSetCAUserCertExCompletedEventHandler HuncaSetCAUserCertExCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetSnCompletedEventHandler HuncaGetSnCompleted;
                        
                        /// <remarks/>
                        public event HuncaDecodeCompletedEventHandler HuncaDecodeCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetSignCompletedEventHandler HuncaGetSignCompleted;
                        
                        /// <remarks/>
                        public event HuncaGetRandomCompletedEventHandler HuncaGetRandomCompleted;
                        
                        /// <remarks/>
                        public event HuncaVerifyCompletedEventHandler HuncaVerifyCompleted;
                        
                        /// <remarks/>
                        public event HuncaVerifyLoginCompletedEventHandler HuncaVerifyLoginCompleted;
                        
                        /// <remarks/>
                        public event HuncaSetCAUserCertCompletedEventHandler HuncaSetCAUserCertCompleted;
                        
                        /// <remarks/>
                        public event HuncaSaveSignCompletedEventHandler HuncaSaveSignCompleted;
                        
                        /// <remarks/>
                        public event HuncaRemainingDayCompletedEventHandler HuncaRemainingDayCompleted;
                        
                        /// <remarks/>
                        public event HuncaBase64CompletedEventHandler HuncaBase64Completed;
                        
                        /// <remarks/>
                        public event HuncaGetUsernameCompletedEventHandler HuncaGetUsernameCompleted;
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public int HuncaVerifyEx([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2) {
                                // Invoke finds this method's SOAP attributes by the name passed
                                // here, so the string must match the C# method name. The array
                                // order is the order in which arg0, arg1 and arg2 are written as
                                // unqualified child elements of the wrapped request.
                                object[] results = this.Invoke("HuncaVerifyEx", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2});
                                // results[0] holds the value read from the unqualified "return"
                                // element. Unboxing to int throws NullReferenceException if it is
                                // null. A SOAP fault never reaches this cast, because Invoke
                                // throws SoapException instead.
                                return ((int)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaVerifyExAsync(string arg0, string arg1, string arg2) {
                                // Forwards with no userState. Callers running several
                                // HuncaVerifyEx calls at once need the overload taking one to tell
                                // the results apart.
                                this.HuncaVerifyExAsync(arg0, arg1, arg2, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaVerifyExAsync(string arg0, string arg1, string arg2, object userState) {
                                // The callback is built on first use and kept in the field, so
                                // later calls reuse the same delegate.
                                if ((this.HuncaVerifyExOperationCompleted == null)) {
                                        this.HuncaVerifyExOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaVerifyExOperationCompleted);
                                }
                                // InvokeAsync returns at once. The response, an error or a
                                // cancellation comes back later through the cached callback,
                                // posted via the synchronization context captured when the call
                                // started.
                                this.InvokeAsync("HuncaVerifyEx", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2}, this.HuncaVerifyExOperationCompleted, userState);
                        }
                        
                        private void OnHuncaVerifyExOperationCompleted(object arg) {
                                // With no handler attached the completion is dropped silently,
                                // including any Error, so subscribe to HuncaVerifyExCompleted
                                // before starting the call.
                                if ((this.HuncaVerifyExCompleted != null)) {
                                        // arg is the InvokeCompletedEventArgs the base class hands
                                        // to the callback. The cast relies on this method being
                                        // reached only through the callback stored above.
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Copies the results array, error, cancelled flag and
                                        // userState into the operation's own event arguments, then
                                        // raises the event with this proxy as sender.
                                        this.HuncaVerifyExCompleted(this, new HuncaVerifyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaSaveSignEx([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg3, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg4) {
                                // All five strings are sent in this order under the name
                                // HuncaSaveSignEx. A null argument is passed to the serializer as
                                // a null element value rather than being skipped from the array.
                                object[] results = this.Invoke("HuncaSaveSignEx", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3,
                                                        arg4});
                                // Casting to string cannot fail on a missing value; a null result
                                // simply comes back as null, so callers must check for it.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSaveSignExAsync(string arg0, string arg1, string arg2, string arg3, string arg4) {
                                // Starts HuncaSaveSignEx without a userState object.
                                this.HuncaSaveSignExAsync(arg0, arg1, arg2, arg3, arg4, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSaveSignExAsync(string arg0, string arg1, string arg2, string arg3, string arg4, object userState) {
                                // Creates the HuncaSaveSignEx callback only on the first async
                                // call.
                                if ((this.HuncaSaveSignExOperationCompleted == null)) {
                                        this.HuncaSaveSignExOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaSaveSignExOperationCompleted);
                                }
                                // Same five-argument array as the blocking call, plus the cached
                                // callback and the caller's userState.
                                this.InvokeAsync("HuncaSaveSignEx", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3,
                                                        arg4}, this.HuncaSaveSignExOperationCompleted, userState);
                        }
                        
                        private void OnHuncaSaveSignExOperationCompleted(object arg) {
                                // Skips the work when nobody listens to HuncaSaveSignExCompleted;
                                // the outcome is then lost.
                                if ((this.HuncaSaveSignExCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaSaveSignExCompleted with the raw results
                                        // array; the string sits in its first slot only when Error
                                        // is null and Cancelled is false.
                                        this.HuncaSaveSignExCompleted(this, new HuncaSaveSignExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetSignEx([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
                                // Sends two string arguments under the name HuncaGetSignEx.
                                object[] results = this.Invoke("HuncaGetSignEx", new object[] {
                                                        arg0,
                                                        arg1});
                                // Returns null unchanged if the response carried no value.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSignExAsync(string arg0, string arg1) {
                                // Starts HuncaGetSignEx with no userState.
                                this.HuncaGetSignExAsync(arg0, arg1, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSignExAsync(string arg0, string arg1, object userState) {
                                // Lazily creates the callback bound to
                                // OnHuncaGetSignExOperationCompleted.
                                if ((this.HuncaGetSignExOperationCompleted == null)) {
                                        this.HuncaGetSignExOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetSignExOperationCompleted);
                                }
                                // Queues HuncaGetSignEx and returns before any network reply.
                                this.InvokeAsync("HuncaGetSignEx", new object[] {
                                                        arg0,
                                                        arg1}, this.HuncaGetSignExOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetSignExOperationCompleted(object arg) {
                                // Without a subscriber, the finished HuncaGetSignEx call is
                                // discarded here.
                                if ((this.HuncaGetSignExCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Wraps the finished call's data for
                                        // HuncaGetSignExCompleted subscribers.
                                        this.HuncaGetSignExCompleted(this, new HuncaGetSignExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetIssuer([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
                                // Sends a single string under the name HuncaGetIssuer.
                                object[] results = this.Invoke("HuncaGetIssuer", new object[] {
                                                        arg0});
                                // A null result passes through the string cast as null.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetIssuerAsync(string arg0) {
                                // Starts HuncaGetIssuer without userState.
                                this.HuncaGetIssuerAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetIssuerAsync(string arg0, object userState) {
                                // Builds the HuncaGetIssuer callback only once per proxy instance.
                                if ((this.HuncaGetIssuerOperationCompleted == null)) {
                                        this.HuncaGetIssuerOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetIssuerOperationCompleted);
                                }
                                // Queues the one-element argument array for HuncaGetIssuer.
                                this.InvokeAsync("HuncaGetIssuer", new object[] {
                                                        arg0}, this.HuncaGetIssuerOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetIssuerOperationCompleted(object arg) {
                                // No handler means the HuncaGetIssuer outcome, error included, is
                                // ignored.
                                if ((this.HuncaGetIssuerCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaGetIssuerCompleted; handlers should check
                                        // Error and Cancelled before reading results.
                                        this.HuncaGetIssuerCompleted(this, new HuncaGetIssuerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetSubject([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
                                // Sends a single string under the name HuncaGetSubject; the array
                                // order must match the parameter order.
                                object[] results = this.Invoke("HuncaGetSubject", new object[] {
                                                        arg0});
                                // A missing return element yields null, not an exception.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSubjectAsync(string arg0) {
                                // Starts HuncaGetSubject with no userState.
                                this.HuncaGetSubjectAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSubjectAsync(string arg0, object userState) {
                                // Lazily creates the HuncaGetSubject callback.
                                if ((this.HuncaGetSubjectOperationCompleted == null)) {
                                        this.HuncaGetSubjectOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetSubjectOperationCompleted);
                                }
                                // Starts HuncaGetSubject in the background and returns at once.
                                this.InvokeAsync("HuncaGetSubject", new object[] {
                                                        arg0}, this.HuncaGetSubjectOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetSubjectOperationCompleted(object arg) {
                                // Drops the HuncaGetSubject completion when nothing is subscribed.
                                if ((this.HuncaGetSubjectCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Forwards results, error, cancel state and userState to
                                        // HuncaGetSubjectCompleted handlers.
                                        this.HuncaGetSubjectCompleted(this, new HuncaGetSubjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetG([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
                                // Sends one string under the name HuncaGetG; renaming the method
                                // without this string breaks the lookup Invoke performs.
                                object[] results = this.Invoke("HuncaGetG", new object[] {
                                                        arg0});
                                // Returns whatever string the response held, or null.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetGAsync(string arg0) {
                                // Starts HuncaGetG without userState.
                                this.HuncaGetGAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetGAsync(string arg0, object userState) {
                                // Creates the HuncaGetG callback on first use.
                                if ((this.HuncaGetGOperationCompleted == null)) {
                                        this.HuncaGetGOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetGOperationCompleted);
                                }
                                // Queues HuncaGetG with its single argument.
                                this.InvokeAsync("HuncaGetG", new object[] {
                                                        arg0}, this.HuncaGetGOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetGOperationCompleted(object arg) {
                                // With no subscriber the HuncaGetG result is lost.
                                if ((this.HuncaGetGCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaGetGCompleted with this proxy as sender.
                                        this.HuncaGetGCompleted(this, new HuncaGetGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public bool HuncaSetCAUserCertEx2([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg3) {
                                // Sends four strings under the name HuncaSetCAUserCertEx2; this is
                                // a separate remote operation from HuncaSetCAUserCertEx, which
                                // takes an int last.
                                object[] results = this.Invoke("HuncaSetCAUserCertEx2", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3});
                                // Unboxing to bool throws NullReferenceException if the response
                                // held no value, so a false result always came from the server.
                                return ((bool)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSetCAUserCertEx2Async(string arg0, string arg1, string arg2, string arg3) {
                                // Starts HuncaSetCAUserCertEx2 with no userState.
                                this.HuncaSetCAUserCertEx2Async(arg0, arg1, arg2, arg3, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSetCAUserCertEx2Async(string arg0, string arg1, string arg2, string arg3, object userState) {
                                // Builds the HuncaSetCAUserCertEx2 callback once and keeps it.
                                if ((this.HuncaSetCAUserCertEx2OperationCompleted == null)) {
                                        this.HuncaSetCAUserCertEx2OperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaSetCAUserCertEx2OperationCompleted);
                                }
                                // Queues the four strings in the same order as the blocking call.
                                this.InvokeAsync("HuncaSetCAUserCertEx2", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3}, this.HuncaSetCAUserCertEx2OperationCompleted, userState);
                        }
                        
                        private void OnHuncaSetCAUserCertEx2OperationCompleted(object arg) {
                                // An unsubscribed HuncaSetCAUserCertEx2Completed event means the
                                // bool outcome is discarded.
                                if ((this.HuncaSetCAUserCertEx2Completed != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Passes the raw results array on; the bool sits in slot
                                        // zero only for a successful call.
                                        this.HuncaSetCAUserCertEx2Completed(this, new HuncaSetCAUserCertEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public bool HuncaSetCAUserCertEx([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] int arg3) {
                                // The int arg3 is boxed into the array and, being a value type, is
                                // always sent with a value; the three strings may be null.
                                object[] results = this.Invoke("HuncaSetCAUserCertEx", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3});
                                // Same unboxing rule as the Ex2 variant: a missing bool throws
                                // instead of reading as false.
                                return ((bool)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSetCAUserCertExAsync(string arg0, string arg1, string arg2, int arg3) {
                                // Starts HuncaSetCAUserCertEx with no userState.
                                this.HuncaSetCAUserCertExAsync(arg0, arg1, arg2, arg3, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSetCAUserCertExAsync(string arg0, string arg1, string arg2, int arg3, object userState) {
                                // Lazily creates the HuncaSetCAUserCertEx callback.
                                if ((this.HuncaSetCAUserCertExOperationCompleted == null)) {
                                        this.HuncaSetCAUserCertExOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaSetCAUserCertExOperationCompleted);
                                }
                                // Queues three strings and the boxed int in declared order.
                                this.InvokeAsync("HuncaSetCAUserCertEx", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3}, this.HuncaSetCAUserCertExOperationCompleted, userState);
                        }
                        
                        private void OnHuncaSetCAUserCertExOperationCompleted(object arg) {
                                // Drops the completion if HuncaSetCAUserCertExCompleted has no
                                // handler.
                                if ((this.HuncaSetCAUserCertExCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaSetCAUserCertExCompleted with the call's
                                        // results and status.
                                        this.HuncaSetCAUserCertExCompleted(this, new HuncaSetCAUserCertExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetSn([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
                                // Sends one string under the name HuncaGetSn.
                                object[] results = this.Invoke("HuncaGetSn", new object[] {
                                                        arg0});
                                // Yields null when the response has no value.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSnAsync(string arg0) {
                                // Starts HuncaGetSn without userState.
                                this.HuncaGetSnAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSnAsync(string arg0, object userState) {
                                // Creates the HuncaGetSn callback on first use.
                                if ((this.HuncaGetSnOperationCompleted == null)) {
                                        this.HuncaGetSnOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetSnOperationCompleted);
                                }
                                // Queues HuncaGetSn and returns immediately.
                                this.InvokeAsync("HuncaGetSn", new object[] {
                                                        arg0}, this.HuncaGetSnOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetSnOperationCompleted(object arg) {
                                // No subscriber: the HuncaGetSn result is ignored.
                                if ((this.HuncaGetSnCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaGetSnCompleted for subscribed handlers.
                                        this.HuncaGetSnCompleted(this, new HuncaGetSnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaDecode([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
                                // Sends one string under the name HuncaDecode; the transformation
                                // happens on the remote side, not in this class.
                                object[] results = this.Invoke("HuncaDecode", new object[] {
                                                        arg0});
                                // Passes the returned string through unchanged, or null.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaDecodeAsync(string arg0) {
                                // Starts HuncaDecode without userState.
                                this.HuncaDecodeAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaDecodeAsync(string arg0, object userState) {
                                // Builds the HuncaDecode callback lazily.
                                if ((this.HuncaDecodeOperationCompleted == null)) {
                                        this.HuncaDecodeOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaDecodeOperationCompleted);
                                }
                                // Queues HuncaDecode with its one argument.
                                this.InvokeAsync("HuncaDecode", new object[] {
                                                        arg0}, this.HuncaDecodeOperationCompleted, userState);
                        }
                        
                        private void OnHuncaDecodeOperationCompleted(object arg) {
                                // Skips HuncaDecode completions when no handler is attached.
                                if ((this.HuncaDecodeCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaDecodeCompleted with the outcome.
                                        this.HuncaDecodeCompleted(this, new HuncaDecodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetSign([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] long arg0) {
                                // The long arg0 is boxed into the array and always sent with a
                                // value; unlike HuncaGetSignEx, this operation takes no strings.
                                object[] results = this.Invoke("HuncaGetSign", new object[] {
                                                        arg0});
                                // Returns null if the response carried no string.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSignAsync(long arg0) {
                                // Starts HuncaGetSign with no userState.
                                this.HuncaGetSignAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetSignAsync(long arg0, object userState) {
                                // Creates the HuncaGetSign callback on first use.
                                if ((this.HuncaGetSignOperationCompleted == null)) {
                                        this.HuncaGetSignOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetSignOperationCompleted);
                                }
                                // Queues the boxed long for HuncaGetSign.
                                this.InvokeAsync("HuncaGetSign", new object[] {
                                                        arg0}, this.HuncaGetSignOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetSignOperationCompleted(object arg) {
                                // Drops HuncaGetSign completions without a subscriber.
                                if ((this.HuncaGetSignCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaGetSignCompleted with results and status.
                                        this.HuncaGetSignCompleted(this, new HuncaGetSignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetRandom([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] int arg0) {
                                // Sends the boxed int arg0 under the name HuncaGetRandom; this
                                // class does no range check, so any int, including zero or a
                                // negative value, goes to the server as given.
                                object[] results = this.Invoke("HuncaGetRandom", new object[] {
                                                        arg0});
                                // Null when the response holds no string.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetRandomAsync(int arg0) {
                                // Starts HuncaGetRandom without userState.
                                this.HuncaGetRandomAsync(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetRandomAsync(int arg0, object userState) {
                                // Lazily creates the HuncaGetRandom callback.
                                if ((this.HuncaGetRandomOperationCompleted == null)) {
                                        this.HuncaGetRandomOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetRandomOperationCompleted);
                                }
                                // Queues the boxed int for HuncaGetRandom.
                                this.InvokeAsync("HuncaGetRandom", new object[] {
                                                        arg0}, this.HuncaGetRandomOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetRandomOperationCompleted(object arg) {
                                // An unsubscribed HuncaGetRandomCompleted means the result is
                                // lost.
                                if ((this.HuncaGetRandomCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaGetRandomCompleted with this proxy as
                                        // sender.
                                        this.HuncaGetRandomCompleted(this, new HuncaGetRandomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public int HuncaVerify([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2) {
                                // Same shape as HuncaVerifyEx, three strings in and an int out,
                                // but sent under the name HuncaVerify, so the server treats it as
                                // a distinct operation.
                                object[] results = this.Invoke("HuncaVerify", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2});
                                // Unboxing to int throws NullReferenceException on a missing
                                // value; the meaning of each number is decided remotely.
                                return ((int)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaVerifyAsync(string arg0, string arg1, string arg2) {
                                // Starts HuncaVerify with no userState.
                                this.HuncaVerifyAsync(arg0, arg1, arg2, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaVerifyAsync(string arg0, string arg1, string arg2, object userState) {
                                // Creates the HuncaVerify callback on first use, separate from the
                                // HuncaVerifyEx one.
                                if ((this.HuncaVerifyOperationCompleted == null)) {
                                        this.HuncaVerifyOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaVerifyOperationCompleted);
                                }
                                // Queues the three strings for HuncaVerify in declared order.
                                this.InvokeAsync("HuncaVerify", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2}, this.HuncaVerifyOperationCompleted, userState);
                        }
                        
                        private void OnHuncaVerifyOperationCompleted(object arg) {
                                // No handler means the HuncaVerify result and any error are
                                // dropped.
                                if ((this.HuncaVerifyCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaVerifyCompleted with the raw results array.
                                        this.HuncaVerifyCompleted(this, new HuncaVerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaVerifyLogin([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2) {
                                // Sends three strings under the name HuncaVerifyLogin; unlike
                                // HuncaVerify it returns a string.
                                object[] results = this.Invoke("HuncaVerifyLogin", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2});
                                // A missing value comes back as null.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaVerifyLoginAsync(string arg0, string arg1, string arg2) {
                                // Starts HuncaVerifyLogin without userState.
                                this.HuncaVerifyLoginAsync(arg0, arg1, arg2, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaVerifyLoginAsync(string arg0, string arg1, string arg2, object userState) {
                                // Builds the HuncaVerifyLogin callback lazily.
                                if ((this.HuncaVerifyLoginOperationCompleted == null)) {
                                        this.HuncaVerifyLoginOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaVerifyLoginOperationCompleted);
                                }
                                // Queues the three strings for HuncaVerifyLogin.
                                this.InvokeAsync("HuncaVerifyLogin", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2}, this.HuncaVerifyLoginOperationCompleted, userState);
                        }
                        
                        private void OnHuncaVerifyLoginOperationCompleted(object arg) {
                                // Skips completion when HuncaVerifyLoginCompleted has no
                                // subscriber.
                                if ((this.HuncaVerifyLoginCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaVerifyLoginCompleted with the call's
                                        // outcome.
                                        this.HuncaVerifyLoginCompleted(this, new HuncaVerifyLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public bool HuncaSetCAUserCert([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2) {
                                // Sends three strings under the name HuncaSetCAUserCert, the
                                // shortest of the three operations with this stem.
                                object[] results = this.Invoke("HuncaSetCAUserCert", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2});
                                // Unboxing to bool throws on a missing value rather than returning
                                // false.
                                return ((bool)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSetCAUserCertAsync(string arg0, string arg1, string arg2) {
                                // Starts HuncaSetCAUserCert with no userState.
                                this.HuncaSetCAUserCertAsync(arg0, arg1, arg2, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSetCAUserCertAsync(string arg0, string arg1, string arg2, object userState) {
                                // Creates the HuncaSetCAUserCert callback once.
                                if ((this.HuncaSetCAUserCertOperationCompleted == null)) {
                                        this.HuncaSetCAUserCertOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaSetCAUserCertOperationCompleted);
                                }
                                // Queues the three strings in declared order.
                                this.InvokeAsync("HuncaSetCAUserCert", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2}, this.HuncaSetCAUserCertOperationCompleted, userState);
                        }
                        
                        private void OnHuncaSetCAUserCertOperationCompleted(object arg) {
                                // An unsubscribed event means the HuncaSetCAUserCert outcome is
                                // discarded.
                                if ((this.HuncaSetCAUserCertCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaSetCAUserCertCompleted for handlers.
                                        this.HuncaSetCAUserCertCompleted(this, new HuncaSetCAUserCertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaSaveSign([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg3) {
                                // Sends four strings under the name HuncaSaveSign; HuncaSaveSignEx
                                // is the separate five-string operation.
                                object[] results = this.Invoke("HuncaSaveSign", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3});
                                // Null passes through when no value came back.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSaveSignAsync(string arg0, string arg1, string arg2, string arg3) {
                                // Starts HuncaSaveSign without userState.
                                this.HuncaSaveSignAsync(arg0, arg1, arg2, arg3, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaSaveSignAsync(string arg0, string arg1, string arg2, string arg3, object userState) {
                                // Lazily creates the HuncaSaveSign callback.
                                if ((this.HuncaSaveSignOperationCompleted == null)) {
                                        this.HuncaSaveSignOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaSaveSignOperationCompleted);
                                }
                                // Queues the four strings for HuncaSaveSign.
                                this.InvokeAsync("HuncaSaveSign", new object[] {
                                                        arg0,
                                                        arg1,
                                                        arg2,
                                                        arg3}, this.HuncaSaveSignOperationCompleted, userState);
                        }
                        
                        private void OnHuncaSaveSignOperationCompleted(object arg) {
                                // Drops the HuncaSaveSign completion without a handler.
                                if ((this.HuncaSaveSignCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaSaveSignCompleted with results and status.
                                        this.HuncaSaveSignCompleted(this, new HuncaSaveSignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public int HuncaRemainingDay([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
                                // Sends two strings under the name HuncaRemainingDay.
                                object[] results = this.Invoke("HuncaRemainingDay", new object[] {
                                                        arg0,
                                                        arg1});
                                // Unboxing to int throws NullReferenceException on a missing
                                // value, so zero or a negative number is always a value the server
                                // sent.
                                return ((int)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaRemainingDayAsync(string arg0, string arg1) {
                                // Starts HuncaRemainingDay with no userState.
                                this.HuncaRemainingDayAsync(arg0, arg1, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaRemainingDayAsync(string arg0, string arg1, object userState) {
                                // Builds the HuncaRemainingDay callback on first use.
                                if ((this.HuncaRemainingDayOperationCompleted == null)) {
                                        this.HuncaRemainingDayOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaRemainingDayOperationCompleted);
                                }
                                // Queues the two strings for HuncaRemainingDay.
                                this.InvokeAsync("HuncaRemainingDay", new object[] {
                                                        arg0,
                                                        arg1}, this.HuncaRemainingDayOperationCompleted, userState);
                        }
                        
                        private void OnHuncaRemainingDayOperationCompleted(object arg) {
                                // No subscriber: the HuncaRemainingDay result is ignored.
                                if ((this.HuncaRemainingDayCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaRemainingDayCompleted with this proxy as
                                        // sender.
                                        this.HuncaRemainingDayCompleted(this, new HuncaRemainingDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaBase64([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
                                // Sends one string under the name HuncaBase64; no encoding or
                                // decoding happens locally.
                                object[] results = this.Invoke("HuncaBase64", new object[] {
                                                        arg0});
                                // Returns the server's string as is, or null.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaBase64Async(string arg0) {
                                // Starts HuncaBase64 without userState.
                                this.HuncaBase64Async(arg0, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaBase64Async(string arg0, object userState) {
                                // Creates the HuncaBase64 callback lazily.
                                if ((this.HuncaBase64OperationCompleted == null)) {
                                        this.HuncaBase64OperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaBase64OperationCompleted);
                                }
                                // Queues HuncaBase64 with its single argument.
                                this.InvokeAsync("HuncaBase64", new object[] {
                                                        arg0}, this.HuncaBase64OperationCompleted, userState);
                        }
                        
                        private void OnHuncaBase64OperationCompleted(object arg) {
                                // Skips the HuncaBase64 completion without a handler.
                                if ((this.HuncaBase64Completed != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaBase64Completed with the outcome.
                                        this.HuncaBase64Completed(this, new HuncaBase64CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://service.hunan.com/", ResponseNamespace="http://service.hunan.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                        [return: global::System.Xml.Serialization.XmlElementAttribute("return", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
                        public string HuncaGetUsername([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
                                // Sends two strings under the name HuncaGetUsername, the last
                                // operation on this proxy.
                                object[] results = this.Invoke("HuncaGetUsername", new object[] {
                                                        arg0,
                                                        arg1});
                                // Null when the response holds no value.
                                return ((string)(results[0]));
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetUsernameAsync(string arg0, string arg1) {
                                // Starts HuncaGetUsername with no userState.
                                this.HuncaGetUsernameAsync(arg0, arg1, null);
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public void HuncaGetUsernameAsync(string arg0, string arg1, object userState) {
                                // Builds the HuncaGetUsername callback on first use.
                                if ((this.HuncaGetUsernameOperationCompleted == null)) {
                                        this.HuncaGetUsernameOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHuncaGetUsernameOperationCompleted);
                                }
                                // Queues the two strings for HuncaGetUsername.
                                this.InvokeAsync("HuncaGetUsername", new object[] {
                                                        arg0,
                                                        arg1}, this.HuncaGetUsernameOperationCompleted, userState);
                        }
                        
                        private void OnHuncaGetUsernameOperationCompleted(object arg) {
                                // An unsubscribed HuncaGetUsernameCompleted event means the result
                                // is dropped.
                                if ((this.HuncaGetUsernameCompleted != null)) {
                                        global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                                        // Raises HuncaGetUsernameCompleted with results, error,
                                        // cancel state and userState.
                                        this.HuncaGetUsernameCompleted(this, new HuncaGetUsernameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                                }
                        }
                        
                        /// <remarks/>
                        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
                        public new void CancelAsync(object userState) {
                                // Forwards unchanged to the base class, which looks for an
                                // outstanding InvokeAsync call started with this same userState
                                // object. Calls started through the overloads without userState
                                // cannot be told apart this way.
                                base.CancelAsync(userState);
                        }
                        
                        private bool IsLocalFileSystemWebService(string url) {
                                // Null or empty input returns false before the Uri constructor
                                // runs, which would throw on either. This check also lets the
                                // first Url assignment in the constructor skip the credential
                                // logic.
                                if (((url == null) 
                                                        || (url == string.Empty))) {
                                        return false;
                                }
                                // The Uri constructor throws UriFormatException for a relative or
                                // malformed address. A bad settings value therefore fails the
                                // constructor when it first checks the address.
                                global::System.Uri wsUri = new global::System.Uri(url);
                                // Both tests must pass: the port must be 1024 or above, and the
                                // host must equal the StringTable entry, ignoring case. An address
                                // on the default HTTP port, where Uri.Port reports 80, is never
                                // treated as local.
                                if (((wsUri.Port >= 1024) 
                                                        && (string.Compare(wsUri.Host, global::StringTable.StringTable.GetString(122108), global::System.StringComparison.OrdinalIgnoreCase) == 0))) {
                                        return true;
                                }
                                return false;
                        }
        }
}

#pragma warning restore 1591

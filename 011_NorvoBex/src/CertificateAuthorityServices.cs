using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="CertificateAuthorityServicesSoap11Binding", Namespace="http://snca.CertificateAuthorityServices/")]
public class CertificateAuthorityServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CertificateAuthorityServices() {
        this.Url = global::NorvoBex.Properties.Settings.Default.NorvoBex_CertificateAuthorityServices_CertificateAuthorityServices;
    }

    private System.Threading.SendOrPostCallback getTaxationApplicationCodeOperationCompleted;

    private System.Threading.SendOrPostCallback getSNCAPKCS7CertificateOperationCompleted;

    private System.Threading.SendOrPostCallback getSNCAPublicKeyCertificateOperationCompleted;

    private System.Threading.SendOrPostCallback checkSNCAPKCS7CertificateOperationCompleted;

    private System.Threading.SendOrPostCallback verifySignCSOperationCompleted;

    private System.Threading.SendOrPostCallback getSNCAOIDOperationCompleted;

    private System.Threading.SendOrPostCallback verifysignByCondtionOperationCompleted;

    private System.Threading.SendOrPostCallback getTaxationCodeOperationCompleted;

    private System.Threading.SendOrPostCallback verifysignBySNCAPublicCertificateOperationCompleted;

    private System.Threading.SendOrPostCallback checkSNCAPublicKeyCertificateOperationCompleted;

    private System.Threading.SendOrPostCallback getTaxationManageCodeOperationCompleted;

    private System.Threading.SendOrPostCallback getCurrentTimeOperationCompleted;

    private System.Threading.SendOrPostCallback getSNCATrustNumberOperationCompleted;

    /// <remarks/>
    public event getTaxationApplicationCodeCompletedEventHandler getTaxationApplicationCodeCompleted;

    /// <remarks/>
    public event getSNCAPKCS7CertificateCompletedEventHandler getSNCAPKCS7CertificateCompleted;

    /// <remarks/>
    public event getSNCAPublicKeyCertificateCompletedEventHandler getSNCAPublicKeyCertificateCompleted;

    /// <remarks/>
    public event checkSNCAPKCS7CertificateCompletedEventHandler checkSNCAPKCS7CertificateCompleted;

    /// <remarks/>
    public event verifySignCSCompletedEventHandler verifySignCSCompleted;

    /// <remarks/>
    public event getSNCAOIDCompletedEventHandler getSNCAOIDCompleted;

    /// <remarks/>
    public event verifysignByCondtionCompletedEventHandler verifysignByCondtionCompleted;

    /// <remarks/>
    public event getTaxationCodeCompletedEventHandler getTaxationCodeCompleted;

    /// <remarks/>
    public event verifysignBySNCAPublicCertificateCompletedEventHandler verifysignBySNCAPublicCertificateCompleted;

    /// <remarks/>
    public event checkSNCAPublicKeyCertificateCompletedEventHandler checkSNCAPublicKeyCertificateCompleted;

    /// <remarks/>
    public event getTaxationManageCodeCompletedEventHandler getTaxationManageCodeCompleted;

    /// <remarks/>
    public event getCurrentTimeCompletedEventHandler getCurrentTimeCompleted;

    /// <remarks/>
    public event getSNCATrustNumberCompletedEventHandler getSNCATrustNumberCompleted;

    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getTaxationApplicationCode", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public string getTaxationApplicationCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pkcs7) {
        object[] results = this.Invoke("getTaxationApplicationCode", new object[] {
                    pkcs7});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetTaxationApplicationCode(string pkcs7, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTaxationApplicationCode", new object[] {
                    pkcs7}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string EndgetTaxationApplicationCode(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getTaxationApplicationCodeAsync(string pkcs7) {
        this.getTaxationApplicationCodeAsync(pkcs7, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getTaxationApplicationCodeAsync(string pkcs7, object userState) {
        if ((this.getTaxationApplicationCodeOperationCompleted == null)) {
            this.getTaxationApplicationCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaxationApplicationCodeOperationCompleted);
        }
        this.InvokeAsync("getTaxationApplicationCode", new object[] {
                    pkcs7}, this.getTaxationApplicationCodeOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetTaxationApplicationCodeOperationCompleted(object arg) {
        if ((this.getTaxationApplicationCodeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTaxationApplicationCodeCompleted(this, new getTaxationApplicationCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getSNCAPKCS7Certificate", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public SNCACertificate getSNCAPKCS7Certificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PKCS7Info) {
        object[] results = this.Invoke("getSNCAPKCS7Certificate", new object[] {
                    PKCS7Info});
        return ((SNCACertificate)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetSNCAPKCS7Certificate(string PKCS7Info, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getSNCAPKCS7Certificate", new object[] {
                    PKCS7Info}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SNCACertificate EndgetSNCAPKCS7Certificate(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((SNCACertificate)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCAPKCS7CertificateAsync(string PKCS7Info) {
        this.getSNCAPKCS7CertificateAsync(PKCS7Info, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCAPKCS7CertificateAsync(string PKCS7Info, object userState) {
        if ((this.getSNCAPKCS7CertificateOperationCompleted == null)) {
            this.getSNCAPKCS7CertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSNCAPKCS7CertificateOperationCompleted);
        }
        this.InvokeAsync("getSNCAPKCS7Certificate", new object[] {
                    PKCS7Info}, this.getSNCAPKCS7CertificateOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetSNCAPKCS7CertificateOperationCompleted(object arg) {
        if ((this.getSNCAPKCS7CertificateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getSNCAPKCS7CertificateCompleted(this, new getSNCAPKCS7CertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getSNCAPublicKeyCertificate", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public SNCACertificate getSNCAPublicKeyCertificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string base64Info) {
        object[] results = this.Invoke("getSNCAPublicKeyCertificate", new object[] {
                    base64Info});
        return ((SNCACertificate)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetSNCAPublicKeyCertificate(string base64Info, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getSNCAPublicKeyCertificate", new object[] {
                    base64Info}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SNCACertificate EndgetSNCAPublicKeyCertificate(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((SNCACertificate)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCAPublicKeyCertificateAsync(string base64Info) {
        this.getSNCAPublicKeyCertificateAsync(base64Info, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCAPublicKeyCertificateAsync(string base64Info, object userState) {
        if ((this.getSNCAPublicKeyCertificateOperationCompleted == null)) {
            this.getSNCAPublicKeyCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSNCAPublicKeyCertificateOperationCompleted);
        }
        this.InvokeAsync("getSNCAPublicKeyCertificate", new object[] {
                    base64Info}, this.getSNCAPublicKeyCertificateOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetSNCAPublicKeyCertificateOperationCompleted(object arg) {
        if ((this.getSNCAPublicKeyCertificateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getSNCAPublicKeyCertificateCompleted(this, new getSNCAPublicKeyCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:checkSNCAPKCS7Certificate", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void checkSNCAPKCS7Certificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PKCS7Info, out bool @return, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
        object[] results = this.Invoke("checkSNCAPKCS7Certificate", new object[] {
                    PKCS7Info});
        @return = ((bool)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegincheckSNCAPKCS7Certificate(string PKCS7Info, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("checkSNCAPKCS7Certificate", new object[] {
                    PKCS7Info}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EndcheckSNCAPKCS7Certificate(System.IAsyncResult asyncResult, out bool @return, out bool returnSpecified) {
        object[] results = this.EndInvoke(asyncResult);
        @return = ((bool)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void checkSNCAPKCS7CertificateAsync(string PKCS7Info) {
        this.checkSNCAPKCS7CertificateAsync(PKCS7Info, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void checkSNCAPKCS7CertificateAsync(string PKCS7Info, object userState) {
        if ((this.checkSNCAPKCS7CertificateOperationCompleted == null)) {
            this.checkSNCAPKCS7CertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSNCAPKCS7CertificateOperationCompleted);
        }
        this.InvokeAsync("checkSNCAPKCS7Certificate", new object[] {
                    PKCS7Info}, this.checkSNCAPKCS7CertificateOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OncheckSNCAPKCS7CertificateOperationCompleted(object arg) {
        if ((this.checkSNCAPKCS7CertificateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.checkSNCAPKCS7CertificateCompleted(this, new checkSNCAPKCS7CertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:verifySignCS", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public string verifySignCS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string signedText) {
        object[] results = this.Invoke("verifySignCS", new object[] {
                    signedText});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BeginverifySignCS(string signedText, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("verifySignCS", new object[] {
                    signedText}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string EndverifySignCS(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void verifySignCSAsync(string signedText) {
        this.verifySignCSAsync(signedText, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void verifySignCSAsync(string signedText, object userState) {
        if ((this.verifySignCSOperationCompleted == null)) {
            this.verifySignCSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnverifySignCSOperationCompleted);
        }
        this.InvokeAsync("verifySignCS", new object[] {
                    signedText}, this.verifySignCSOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnverifySignCSOperationCompleted(object arg) {
        if ((this.verifySignCSCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.verifySignCSCompleted(this, new verifySignCSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getSNCAOID", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public string getSNCAOID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string @in, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string type, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string expendingItemKey) {
        object[] results = this.Invoke("getSNCAOID", new object[] {
                    @in,
                    type,
                    expendingItemKey});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetSNCAOID(string @in, string type, string expendingItemKey, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getSNCAOID", new object[] {
                    @in,
                    type,
                    expendingItemKey}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string EndgetSNCAOID(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCAOIDAsync(string @in, string type, string expendingItemKey) {
        this.getSNCAOIDAsync(@in, type, expendingItemKey, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCAOIDAsync(string @in, string type, string expendingItemKey, object userState) {
        if ((this.getSNCAOIDOperationCompleted == null)) {
            this.getSNCAOIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSNCAOIDOperationCompleted);
        }
        this.InvokeAsync("getSNCAOID", new object[] {
                    @in,
                    type,
                    expendingItemKey}, this.getSNCAOIDOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetSNCAOIDOperationCompleted(object arg) {
        if ((this.getSNCAOIDCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getSNCAOIDCompleted(this, new getSNCAOIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:verifysignByCondtion", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void verifysignByCondtion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string content, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pkcs7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cer, out int @return, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
        object[] results = this.Invoke("verifysignByCondtion", new object[] {
                    content,
                    pkcs7,
                    cer});
        @return = ((int)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BeginverifysignByCondtion(string content, string pkcs7, string cer, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("verifysignByCondtion", new object[] {
                    content,
                    pkcs7,
                    cer}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EndverifysignByCondtion(System.IAsyncResult asyncResult, out int @return, out bool returnSpecified) {
        object[] results = this.EndInvoke(asyncResult);
        @return = ((int)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void verifysignByCondtionAsync(string content, string pkcs7, string cer) {
        this.verifysignByCondtionAsync(content, pkcs7, cer, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void verifysignByCondtionAsync(string content, string pkcs7, string cer, object userState) {
        if ((this.verifysignByCondtionOperationCompleted == null)) {
            this.verifysignByCondtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnverifysignByCondtionOperationCompleted);
        }
        this.InvokeAsync("verifysignByCondtion", new object[] {
                    content,
                    pkcs7,
                    cer}, this.verifysignByCondtionOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnverifysignByCondtionOperationCompleted(object arg) {
        if ((this.verifysignByCondtionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.verifysignByCondtionCompleted(this, new verifysignByCondtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getTaxationCode", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public string getTaxationCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pkcs7) {
        object[] results = this.Invoke("getTaxationCode", new object[] {
                    pkcs7});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetTaxationCode(string pkcs7, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTaxationCode", new object[] {
                    pkcs7}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string EndgetTaxationCode(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getTaxationCodeAsync(string pkcs7) {
        this.getTaxationCodeAsync(pkcs7, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getTaxationCodeAsync(string pkcs7, object userState) {
        if ((this.getTaxationCodeOperationCompleted == null)) {
            this.getTaxationCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaxationCodeOperationCompleted);
        }
        this.InvokeAsync("getTaxationCode", new object[] {
                    pkcs7}, this.getTaxationCodeOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetTaxationCodeOperationCompleted(object arg) {
        if ((this.getTaxationCodeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTaxationCodeCompleted(this, new getTaxationCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:verifysignBySNCAPublicCertificate", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void verifysignBySNCAPublicCertificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clearText, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ciphertext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string digAlgorithm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string publicKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string asymmetricAlgorithmName, out bool @return, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
        object[] results = this.Invoke("verifysignBySNCAPublicCertificate", new object[] {
                    clearText,
                    ciphertext,
                    digAlgorithm,
                    publicKey,
                    asymmetricAlgorithmName});
        @return = ((bool)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BeginverifysignBySNCAPublicCertificate(string clearText, string ciphertext, string digAlgorithm, string publicKey, string asymmetricAlgorithmName, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("verifysignBySNCAPublicCertificate", new object[] {
                    clearText,
                    ciphertext,
                    digAlgorithm,
                    publicKey,
                    asymmetricAlgorithmName}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EndverifysignBySNCAPublicCertificate(System.IAsyncResult asyncResult, out bool @return, out bool returnSpecified) {
        object[] results = this.EndInvoke(asyncResult);
        @return = ((bool)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void verifysignBySNCAPublicCertificateAsync(string clearText, string ciphertext, string digAlgorithm, string publicKey, string asymmetricAlgorithmName) {
        this.verifysignBySNCAPublicCertificateAsync(clearText, ciphertext, digAlgorithm, publicKey, asymmetricAlgorithmName, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void verifysignBySNCAPublicCertificateAsync(string clearText, string ciphertext, string digAlgorithm, string publicKey, string asymmetricAlgorithmName, object userState) {
        if ((this.verifysignBySNCAPublicCertificateOperationCompleted == null)) {
            this.verifysignBySNCAPublicCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnverifysignBySNCAPublicCertificateOperationCompleted);
        }
        this.InvokeAsync("verifysignBySNCAPublicCertificate", new object[] {
                    clearText,
                    ciphertext,
                    digAlgorithm,
                    publicKey,
                    asymmetricAlgorithmName}, this.verifysignBySNCAPublicCertificateOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnverifysignBySNCAPublicCertificateOperationCompleted(object arg) {
        if ((this.verifysignBySNCAPublicCertificateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.verifysignBySNCAPublicCertificateCompleted(this, new verifysignBySNCAPublicCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:checkSNCAPublicKeyCertificate", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void checkSNCAPublicKeyCertificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string base64Info, out bool @return, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
        object[] results = this.Invoke("checkSNCAPublicKeyCertificate", new object[] {
                    base64Info});
        @return = ((bool)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegincheckSNCAPublicKeyCertificate(string base64Info, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("checkSNCAPublicKeyCertificate", new object[] {
                    base64Info}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EndcheckSNCAPublicKeyCertificate(System.IAsyncResult asyncResult, out bool @return, out bool returnSpecified) {
        object[] results = this.EndInvoke(asyncResult);
        @return = ((bool)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void checkSNCAPublicKeyCertificateAsync(string base64Info) {
        this.checkSNCAPublicKeyCertificateAsync(base64Info, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void checkSNCAPublicKeyCertificateAsync(string base64Info, object userState) {
        if ((this.checkSNCAPublicKeyCertificateOperationCompleted == null)) {
            this.checkSNCAPublicKeyCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSNCAPublicKeyCertificateOperationCompleted);
        }
        this.InvokeAsync("checkSNCAPublicKeyCertificate", new object[] {
                    base64Info}, this.checkSNCAPublicKeyCertificateOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OncheckSNCAPublicKeyCertificateOperationCompleted(object arg) {
        if ((this.checkSNCAPublicKeyCertificateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.checkSNCAPublicKeyCertificateCompleted(this, new checkSNCAPublicKeyCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getTaxationManageCode", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public string getTaxationManageCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pkcs7) {
        object[] results = this.Invoke("getTaxationManageCode", new object[] {
                    pkcs7});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetTaxationManageCode(string pkcs7, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTaxationManageCode", new object[] {
                    pkcs7}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string EndgetTaxationManageCode(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getTaxationManageCodeAsync(string pkcs7) {
        this.getTaxationManageCodeAsync(pkcs7, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getTaxationManageCodeAsync(string pkcs7, object userState) {
        if ((this.getTaxationManageCodeOperationCompleted == null)) {
            this.getTaxationManageCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaxationManageCodeOperationCompleted);
        }
        this.InvokeAsync("getTaxationManageCode", new object[] {
                    pkcs7}, this.getTaxationManageCodeOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetTaxationManageCodeOperationCompleted(object arg) {
        if ((this.getTaxationManageCodeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTaxationManageCodeCompleted(this, new getTaxationManageCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCurrentTime", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("getCurrentTimeResponse", Namespace="http://snca.CertificateAuthorityServices/")]
    public getCurrentTimeResponse getCurrentTime() {
        object[] results = this.Invoke("getCurrentTime", new object[0]);
        return ((getCurrentTimeResponse)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetCurrentTime(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getCurrentTime", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public getCurrentTimeResponse EndgetCurrentTime(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((getCurrentTimeResponse)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getCurrentTimeAsync() {
        this.getCurrentTimeAsync(null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getCurrentTimeAsync(object userState) {
        if ((this.getCurrentTimeOperationCompleted == null)) {
            this.getCurrentTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimeOperationCompleted);
        }
        this.InvokeAsync("getCurrentTime", new object[0], this.getCurrentTimeOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetCurrentTimeOperationCompleted(object arg) {
        if ((this.getCurrentTimeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getCurrentTimeCompleted(this, new getCurrentTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getSNCATrustNumber", RequestNamespace="http://snca.CertificateAuthorityServices/", ResponseNamespace="http://snca.CertificateAuthorityServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public string getSNCATrustNumber([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string @in, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string type, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string expendingItemKey) {
        object[] results = this.Invoke("getSNCATrustNumber", new object[] {
                    @in,
                    type,
                    expendingItemKey});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.IAsyncResult BegingetSNCATrustNumber(string @in, string type, string expendingItemKey, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getSNCATrustNumber", new object[] {
                    @in,
                    type,
                    expendingItemKey}, callback, asyncState);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string EndgetSNCATrustNumber(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCATrustNumberAsync(string @in, string type, string expendingItemKey) {
        this.getSNCATrustNumberAsync(@in, type, expendingItemKey, null);
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void getSNCATrustNumberAsync(string @in, string type, string expendingItemKey, object userState) {
        if ((this.getSNCATrustNumberOperationCompleted == null)) {
            this.getSNCATrustNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSNCATrustNumberOperationCompleted);
        }
        this.InvokeAsync("getSNCATrustNumber", new object[] {
                    @in,
                    type,
                    expendingItemKey}, this.getSNCATrustNumberOperationCompleted, userState);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OngetSNCATrustNumberOperationCompleted(object arg) {
        if ((this.getSNCATrustNumberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getSNCATrustNumberCompleted(this, new getSNCATrustNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

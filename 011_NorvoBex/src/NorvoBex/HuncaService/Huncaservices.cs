namespace NorvoBex.HuncaService
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaBase64CompletedEventHandler(object sender, HuncaBase64CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaDecodeCompletedEventHandler(object sender, HuncaDecodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetGCompletedEventHandler(object sender, HuncaGetGCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetIssuerCompletedEventHandler(object sender, HuncaGetIssuerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetRandomCompletedEventHandler(object sender, HuncaGetRandomCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetSignCompletedEventHandler(object sender, HuncaGetSignCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetSignExCompletedEventHandler(object sender, HuncaGetSignExCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetSnCompletedEventHandler(object sender, HuncaGetSnCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetSubjectCompletedEventHandler(object sender, HuncaGetSubjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaGetUsernameCompletedEventHandler(object sender, HuncaGetUsernameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaRemainingDayCompletedEventHandler(object sender, HuncaRemainingDayCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaSaveSignCompletedEventHandler(object sender, HuncaSaveSignCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaSaveSignExCompletedEventHandler(object sender, HuncaSaveSignExCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaSetCAUserCertCompletedEventHandler(object sender, HuncaSetCAUserCertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaSetCAUserCertEx2CompletedEventHandler(object sender, HuncaSetCAUserCertEx2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaSetCAUserCertExCompletedEventHandler(object sender, HuncaSetCAUserCertExCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaVerifyCompletedEventHandler(object sender, HuncaVerifyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaVerifyExCompletedEventHandler(object sender, HuncaVerifyExCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    public delegate void HuncaVerifyLoginCompletedEventHandler(object sender, HuncaVerifyLoginCompletedEventArgs e);
}

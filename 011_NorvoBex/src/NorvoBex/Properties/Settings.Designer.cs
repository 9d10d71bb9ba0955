namespace NorvoBex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/CAwebservice/HuncaSVSService")]
        public string NorvoBex_HuncaService_HuncaSVSServiceImplService {
            get {
                return ((string)(this["NorvoBex_HuncaService_HuncaSVSServiceImplService"]));
            }
        }
        
        // The service's own address is not in this code: the default is the server stand-in's (stubs/ServiceStandIn).
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CertificateAuthorityServices")]
        public string NorvoBex_CertificateAuthorityServices_CertificateAuthorityServices {
            get {
                return ((string)(this["NorvoBex_CertificateAuthorityServices_CertificateAuthorityServices"]));
            }
        }
    }
}

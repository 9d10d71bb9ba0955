using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Internal;
using System.IO;
using System.Reflection;
using System.Web;
using NorvoBex;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Page-side script and object markup of NorvoBex's providers (first half), picked through
    /// AlvoRioCA.GetCAInstance as a page does. Their vendor components are not on this machine,
    /// so CAInit is never called.
    /// </summary>
    public class ProvidersFirstHalfTests
    {
        class PageConfig : IInternalConfigSystem
        {
            readonly IInternalConfigSystem inner;
            readonly NameValueCollection appSettings = new NameValueCollection();

            public PageConfig(IInternalConfigSystem inner, string epClientObj)
            {
                this.inner = inner;
                appSettings["EpClientObj"] = epClientObj;
            }

            public object GetSection(string key) { return key == "appSettings" ? appSettings : inner.GetSection(key); }
            public void RefreshConfig(string sectionName) { inner.RefreshConfig(sectionName); }
            public bool SupportsUserConfig { get { return inner.SupportsUserConfig; } }
        }

        // CA type, text of EpClientObj, text of the script in both layouts, text only in the
        // custom layout, text only in the default layout (null: none).
        static readonly object[][] Cases =
        {
            new object[] { 11, "CLSID:4DA4ECF7-2657-4c90-A0D1-66F96F49AE48", "jitosbp.CtlMyForm3();", "document.write(\"<table>", "zIndex" },
            new object[] { 12, "clsid:C64312B0-8FF8-43B8-927C-41C23AE8F98A", "$AlvorioCertClient.Alvorio_ChooseCert", null, null },
            new object[] { 27, "clsid:0FDD9366-AC56-4C52-815C-F56E6AA6E99A", "mycert.SignPkcs7Data(responseText)", "function toCaType(caDN)", null },
            new object[] { 44, "/Controls/Ec4sc2API/Ec4Sc2APIJs.ashx", "CLSID:0E3F4AD7-5C2B-4A8E-9D61-7B2C8F1A3E90", "function EsignInitEnvironment()", "STANDBY" },
            new object[] { 47, "ID=\"k214\"", "function InitControl()", null, "storeYZTAsynch();" },
            new object[] { 56, "<script type='text/javascript'>", "for=SignObj event=BioAuthOk()", null, null },
            new object[] { 61, "clsid:463FC5B9-FFB4-49EE-9BD4-48E2B85C4F64", "EpClient_SetVersion('MicroUSBKey')", null, null },
            new object[] { 71, "s771316", "s763728", "s764170", "s768708" },
            new object[] { 79, "hdnSortOrder", "clsid:00A89FE0-6F8D-4E37-86DD-B51D08A5F949", "GetCustomLayOut?ctrl=SZKeyCtrl", null },
            new object[] { 84, "clsid:F3A574DB-E7CB-47B5-8317-86CA1064ABC3", "clsid:6F41AE71-E08C-41D3-8A8B-1F1AD2EBE8CD", null, null },
            new object[] { 96, "onclick=\"Login()\"", "clsid:33ca94d9-b8b7-4560-8f48-811cf240c3ec", "AlvorioJsObj.LoadDS(\"ds.pfx\")", null },
            new object[] { 108, "EpUFESOACert.InitX(frmMain, true);", "var sBundleTimeStamp = '/vdojs?ver=", null, "height=\"80\"><param name=\"FqName\"" },
        };

        [Fact]
        public void PageScriptAndMarkupNameEachProvidersControlInBothLayouts()
        {
            // Some providers build their script inside an ASP.NET request (ApplicationPath), and type
            // 44 reads its control's "CLSID:CODEBASE" from appSettings. On Mono a request context
            // swaps in the web configuration, so the process's own is put back, with that setting.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                ?? typeof(ConfigurationManager).GetField("s_configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            IInternalConfigSystem appConfig = (IInternalConfigSystem)configSystem.GetValue(null);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/app/default.aspx", ""), new HttpResponse(TextWriter.Null));
            configSystem.SetValue(null, new PageConfig(appConfig, "0E3F4AD7-5C2B-4A8E-9D61-7B2C8F1A3E90:DrCOMWebCert.cab"));
            try
            {
                foreach (object[] c in Cases)
                {
                    int type = (int)c[0];
                    CABase ca = AlvoRioCA.GetCAInstance(type);
                    ca.UseCustomLayOut = true;
                    string custom = ca.EpClientJS().ToString();
                    ca.UseCustomLayOut = false;
                    string plain = ca.EpClientJS().ToString();
                    Assert.True(ca.EpClientObj().ToString().Contains((string)c[1]), type + " object markup");
                    Assert.True(custom.Contains((string)c[2]) && plain.Contains((string)c[2]), type + " script");
                    if (c[3] != null)
                        Assert.True(custom.Contains((string)c[3]) && !plain.Contains((string)c[3]), type + " custom layout");
                    if (c[4] != null)
                        Assert.True(plain.Contains((string)c[4]) && !custom.Contains((string)c[4]), type + " default layout");
                    Assert.Equal("", ca.EpClientJS4JS().ToString());
                }
            }
            finally
            {
                HttpContext.Current = null;
                configSystem.SetValue(null, appConfig);
            }
        }

        [Fact]
        public void CustomLayoutScriptsOfTypes27And79AreWellFormedAndFillThePanelsInTheCallback()
        {
            string[] scripts = new string[2];
            int[] types = { 27, 79 };
            for (int i = 0; i < types.Length; i++)
            {
                CABase ca = AlvoRioCA.GetCAInstance(types[i]);
                ca.UseCustomLayOut = true;
                string script = scripts[i] = ca.EpClientJS().ToString();
                foreach (string line in script.Split('\n'))
                    Assert.True(line.Split('\'').Length % 2 == 1 && line.Split('"').Length % 2 == 1, types[i] + ": " + line);
                Assert.Equal(script.Split('(').Length, script.Split(')').Length);
                Assert.Equal(script.Split('{').Length, script.Split('}').Length);
            }
            Assert.Contains("FireEvent($f('window:btn_signature'), 'click');return;", scripts[0]);
            Assert.Contains("str = uUnicode.base64_decode(caDN);", scripts[0]);
            int panels = scripts[1].IndexOf("$(\"#beforepage\").html(BeforPageV3Show);");
            int layoutCallback = scripts[1].IndexOf("BeforPageV3Show = decodeURIComponent(data.BeforPageV3Show)");
            int control = scripts[1].IndexOf("if($(\"#CA\").length==0){");
            Assert.True(layoutCallback < panels && panels < control);
        }
    }
}

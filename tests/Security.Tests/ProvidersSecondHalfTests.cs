using NorvoBex;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Page-side script and markup of the NorvoBex providers whose text is literal in the code,
    /// taken as a page host takes them: AlvoRioCA.GetCAInstance, then UseCustomLayOut,
    /// EpClientJS and EpClientObj. CAInit is not called: it creates the vendor's COM objects.
    /// </summary>
    public class ProvidersSecondHalfTests
    {
        private static string Js(int caType, bool customLayout)
        {
            CABase ca = AlvoRioCA.GetCAInstance(caType);
            ca.UseCustomLayOut = customLayout;
            return ca.EpClientJS().ToString();
        }

        private static string Obj(int caType)
        {
            return AlvoRioCA.GetCAInstance(caType).EpClientObj().ToString();
        }

        [Fact]
        public void PageScriptNamesEachProvidersOwnControlInBothLayouts()
        {
            foreach (bool custom in new[] { true, false })
            {
                // 85: the Seal object of the CLSID its CAInit creates; only the default layout asks the control for the key.
                string js = Js(85, custom);
                Assert.Contains("CLASSID=\"clsid:DA8FEB1A-464F-45BB-B92A-21796F108B3F\"", js);
                Assert.Contains("Seal.HashAndSign(sdata, 0)", js);
                Assert.Equal(!custom, js.Contains("this.obj.GetEncryptedKey(keyContainer, pubkey)"));

                // 67: the script creates its CAInit's CLSID into the global that EpClientObj declares; 116 overrides both.
                js = Js(67, custom);
                Assert.Contains("Type.GetTypeFromCLSID('14B3CF48-2A32-40AB-9CA2-256A67F736E6')", js);
                Assert.Contains("MgdhejmJxJ.GetType().InvokeMember('decrypt'", js);
                Assert.Contains("var MgdhejmJxJ", Obj(67));
                Assert.NotEqual(js, Js(116, custom));
                Assert.DoesNotContain("MgdhejmJxJ", Obj(116));

                // 10: the applet, as several lines in the custom layout and as one tag otherwise.
                js = Js(10, custom);
                Assert.Contains("AltapAppletCAApplet.class", js);
                Assert.Contains(custom ? "<param name=\"caTokenPath\" value=\"/etc/iPSCa.Token\">" : "<PARAM NAME=\"caTokenPath\" VALUE=\"/etc/iPSCa.Token\">", js);
                Assert.Contains("classid=\"clsid:8AD9C840-044E-11D1-B3E9-00805F499D93\"", Obj(10));

                // 29: the custom layout probes the Cryptokit, the default one the XAdES control.
                js = Js(29, custom);
                Assert.Equal(custom, js.Contains("new ActiveXObject(\"DscCryptokit.Cryptokit\")"));
                Assert.Equal(!custom, js.Contains("Kingtone EnterpriseSignature Client XAdES Control"));
                Assert.Contains("classid=\"clsid:A5AE814F-C208-4252-8211-FFFCC56A8410\" name=objWeb", Obj(29));

                // 38 and 32: the certificate picker callback; 38 reads the issuer's CN and only its default layout fills the Txt* fields, 32 reads O.
                js = Js(38, custom);
                Assert.Contains("opener.f_CertIssuerName('CN')", js);
                Assert.Equal(!custom, js.Contains("document.getElementById('TxtStatus').value = opener.objCrtMng.CertStatus;"));
                js = Js(32, custom);
                Assert.Contains("opener.f_CertIssuerName('O')", js);
                Assert.Contains("opener.LimitLengthOut(opener.objCrtMng.CertSN,32)", js);
                Assert.Contains("classid='clsid:1481AACC-0E5E-490B-8C09-F785E77EF3B0'", Obj(32));

                // 81: its own control by the CLSID its CAInit creates, beside the rdioCap object, in script and markup.
                js = Js(81, custom);
                Assert.Contains("classid=\"clsid:EA54E4AA-3427-4B06-AA91-6DBA71F7E2E1\" VIEWASTEXT>", js);
                Assert.Contains("classid=\"clsid:ECABC6E2-EDBD-4CB6-AAB6-4BFDF711FE86\"", js);
                Assert.Contains("classid=\"clsid:EA54E4AA-3427-4B06-AA91-6DBA71F7E2E1\" VIEWASTEXT>", Obj(81));

                // 74: the script drives document.AX, the object EpClientObj declares.
                Assert.Contains("document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65'", Js(74, custom));
                Assert.Contains("<OBJECT id=\"AX\"", Obj(74));
                Assert.Contains("classid=\"CLSID:BBED110B-3F7D-44CA-9727-F4CD46BF03F2\"", Obj(74));

                // 95: the functions bind the HebDrCOMWebCert1 control; only the first comment line tells the layouts apart.
                js = Js(95, custom);
                Assert.Contains("m_strAction=$(\"#HebDrCOMWebCert1\")[0];", js);
                Assert.Equal(!custom, js.Contains("//JS四川独有"));
                Assert.Contains("SignatureHepe/Heb/ECAutoUpdateHep.js", Obj(95));
            }
        }
    }
}

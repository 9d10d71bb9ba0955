using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Hosting;
using System.Web.UI.WebControls;
using Alvorio.ZTB.WebControls;
using NorvoBex;
using Xunit;
using Strings = StringTable.StringTable;

namespace Security.Tests
{
    /// <summary>
    /// The ASP.NET controls of 011_NorvoBex on a page, as System.Web serves it: a web
    /// application domain made by ApplicationHost over a temporary site (the test's assemblies in
    /// its bin/), one request at a time through HttpRuntime.
    /// </summary>
    public class NorvoBexWebControlsTests
    {
        public class PageHost : MarshalByRefObject
        {
            public string Get(string page)
            {
                StringWriter output = new StringWriter();
                HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", output));
                return output.ToString();
            }
        }

        private static readonly Lazy<Tuple<string, PageHost>> site = new Lazy<Tuple<string, PageHost>>(() =>
        {
            // One site folder, made anew by each run.
            string dir = Path.Combine(Path.GetTempPath(), "norvobex-web");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            string bin = Path.Combine(dir, "bin");
            Directory.CreateDirectory(bin);
            string from = Path.GetDirectoryName(new Uri(typeof(NorvoBexWebControlsTests).Assembly.CodeBase).LocalPath);
            foreach (string dll in Directory.GetFiles(from, "*.dll"))
                File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            // The seal service address in the ip:port form the PDF30 renderer's message asks for.
            File.WriteAllText(Path.Combine(dir, "web.config"), "<configuration><appSettings><add key=\"SealServiceAddress\" value=\"127.0.0.1:98\" /></appSettings></configuration>");
            return Tuple.Create(dir, (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", dir));
        });

        private static string Serve(string name, string body)
        {
            File.WriteAllText(Path.Combine(site.Value.Item1, name),
                "<%@ Page Language=\"C#\" %>\n" +
                "<%@ Register Assembly=\"NorvoBex\" Namespace=\"NorvoBex\" TagPrefix=\"nb\" %>\n" +
                "<%@ Register Assembly=\"NorvoBex\" Namespace=\"Alvorio.ZTB.WebControls\" TagPrefix=\"ztb\" %>\n" +
                "<html><head runat=\"server\"><title>t</title></head><body><form id=\"form1\" runat=\"server\">\n" +
                body + "\n</form></body></html>\n");
            return site.Value.Item2.Get(name);
        }

        [Fact]
        public void CaControlPutsItsProvidersScriptInTheHeadAndItsObjectsInTheBody()
        {
            string html = Serve("Ca.aspx", "<nb:CaControl ID=\"ca1\" runat=\"server\" CAType=\"67\" InstallCheck=\"true\"><SignInfo SignData=\"abc\" /></nb:CaControl>");

            int headEnd = html.IndexOf("</head>");
            Assert.True(headEnd > 0, html);
            string head = html.Substring(0, headEnd);
            string body = html.Substring(headEnd);
            CAInstance provider = new CAInstance(67);
            Assert.Contains(Strings.Get(174774) + "67" + Strings.Get(174834), head);
            Assert.Contains(Strings.Get(175456) + provider.GetProgID() + Strings.Get(175666), head);
            Assert.Contains(provider.EpClientJS(), head);
            Assert.Contains("<span id=\"ca1\">" + Strings.Get(176424) + Strings.Get(176186) + "/" + Strings.Get(176144) + Strings.Get(176398) + provider.EpClientObj() + Strings.Get(176438), body);
            // SignInfo's value comes out as a hidden field inside the control.
            Assert.Contains("<input type=\"hidden\" id=\"ca1_SignData\" name=\"ca1$SignData\" value=\"abc\" />", body);
        }

        [Fact]
        public void EpDocShowCtlFailsAtTheHiddenRendererLookup()
        {
            // The renderer's type name starts with a hidden string, so no class answers to it and
            // the page fails with the control's own message, built around DocumentType + ControlType.
            string html = Serve("Doc.aspx", "<ztb:EpDocShowCtl ID=\"doc1\" runat=\"server\" DocumentType=\"PDF\" ControlType=\"1\" Width=\"400\" Height=\"300\" />");

            Assert.Contains(Strings.Get(669840) + "PDF1" + Strings.Get(669858), html);
        }

        [Fact]
        public void Pdf30ScriptPassesTheSealServiceAddress()
        {
            string html = Serve("Pdf30.aspx", "<% Response.Write(new Alvorio.ZTB.WebControls.EpDocShowCtl.PDF30().FunctionScript(new Alvorio.ZTB.WebControls.EpDocShowCtl { ID = \"doc1\" })); %>");

            Assert.Contains("doc1.ServiceAddress = '127.0.0.1:98';", html);
        }

        [Fact]
        public void Pdf18InitScriptPutsTheLoadAndSaveHandlersBeforeTheClosingTag()
        {
            string script = new EpDocShowCtl.PDF18().InitScript(new EpDocShowCtl());

            Assert.EndsWith("EVENT=\"LoadFile(status)\">.LoadFile();</script><script language=\"JavaScript\" FOR=\"dudao_signature\" EVENT=\"SaveFile(status)\">"
                + "ws_epdocshowctrl.SaveDocFile(\"\", \"5\", dudao_signature.FileFullPath); return false; </script></OBJECT>", script);
        }

        [Fact]
        public void Pdf18ToPdf21ObjectTagsTakeTheControlsIdCodeBaseAndSize()
        {
            EpDocShowCtl parent = new EpDocShowCtl { ID = "doc1", CodeBase = "viewer.cab", PDFTip = "tip", Width = Unit.Pixel(400), Height = Unit.Pixel(300) };
            string id = "doc1" + Strings.Get(669662);

            Assert.StartsWith("<object id=\"" + id + "\" classid=\"clsid:47F705EC-0C93-4A8E-ABFE-F9189B3E8D48\" codebase=\"viewer.cab\" height=\"300px\" width=\"400px\"",
                new EpDocShowCtl.PDF18().CreateObjScript(parent, parent.Width, parent.Height));
            foreach (EpDocShowCtl.IDoc doc in new EpDocShowCtl.IDoc[] { new EpDocShowCtl.PDF19(), new EpDocShowCtl.PDF20() })
                Assert.StartsWith("<object id=\"" + id + "\" classid=\"clsid:0D379126-8865-403C-8EE9-566902DAFED9\" codebase=\"viewer.cab\" height=\"300px\" width=\"400px\"",
                    doc.CreateObjScript(parent, parent.Width, parent.Height));
            Assert.Contains("Name=\"_WebOffice\" " + id + " classid=\"clsid:6A7D529E-60EF-4AA3-94E2-E0A16FA90076\" codebase=\"viewer.cab\" height=\"300px\" width=\"400px\"></object>",
                new EpDocShowCtl.PDF21().CreateObjScript(parent, parent.Width, parent.Height));
        }

        [Fact]
        public void EveryDocumentTypeHasARendererUnderTheLookupsName()
        {
            foreach (EpDocShowCtl.DocType type in Enum.GetValues(typeof(EpDocShowCtl.DocType)))
            {
                Type renderer = typeof(EpDocShowCtl).GetNestedType(type + "1");
                Assert.True(renderer != null && typeof(EpDocShowCtl.IDoc).IsAssignableFrom(renderer), type + "1");
            }
        }
    }
}

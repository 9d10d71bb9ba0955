using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using MideVan.QDFUJC.Common;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Writes the registry entries, registered files and system files that the environment checks
    /// look for. Runs in its own AppDomain, so Mono's registry statics there read MONO_REGISTRY_PATH
    /// afresh and every write lands in the test's temporary store.
    /// </summary>
    public class JcxRegistrySeeder : MarshalByRefObject
    {
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        string prog, sys;

        public void Seed(string registry, string root, bool broken)
        {
            // Refuse to write unless this domain's machine store is the temporary one.
            var store = typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler")
                .GetProperty("MachineStore", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            if ((string)store.GetValue(null) != registry)
                throw new InvalidOperationException("registry store is not the temporary one");

            prog = Path.Combine(root, "prog");
            sys = Path.Combine(root, "win", "System32");
            Directory.CreateDirectory(sys);
            string com = File("com.dll");

            foreach (string name in new[] { "天威盾", "{90120000-00D1-0804-0000-0000000FF1CE}", "MINETIAClient",
                "{08DB19D2-013B-4EA8-8CB3-442B618ABE3A}_is1", "{286722BF-D8DE-45ba-A4A4-2FD195B87D51}", "{9E3D6BD0-2D56-4681-8724-E32E52A4413F}_is1",
                "PDF电子印章客户端", "KG_ReadSingInfo_V9.0.0.6", "iSignature 8.0", "{60D63BE2-9B0B-4EE7-898A-E0FD9817D5FD}",
                "{E94F7A59-B7CE-4CE6-B2AB-1CF7D5530C0F}_is1", "{E38531EE-318C-4EFB-A36B-1A57BFBDAB3C}_is1",
                "{90120000-00B2-0409-0000-0000000FF1CE}", "Visual Basic for Application" })
                Entry(name, "2.0", null);
            Entry("PDF电子签章客户端", "V4.5.0", null);
            File("bjca/MinetiaCertAide/MinetiaCertAide.exe");
            Entry("MINETIACertAppEnv", "2.0", Path.Combine(prog, "bjca"));
            string tool = File(@"cfca/CFCA_UKeyTool.exe", "#!/bin/sh\nexit 0\n");
            Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
            Entry("CFCA UKey用户管理工具", "2.0", Path.GetDirectoryName(tool));
            Set(Registry.LocalMachine, Uninstall + @"iSignature 8.0\iSignature 主程序文件", "Ver", "8.0");
            Set(Registry.ClassesRoot, @"Installer\Dependencies\Microsoft.VS.VC_RuntimeMinimumVSU_x86,v11", "Version", "11.0.61030");

            foreach (string clsid in new[] {
                "{1A5F8EA9-5A10-47EF-81E7-DF7AD23955BC}", "{A6CA3BA8-E1C1-43E5-BE47-C2EC6CD55455}", "{05395F06-244C-4599-A359-5F442B857C28}",
                "{01200565-D907-4FA9-B63A-09E92C84CBCA}", "{0CF5259B-A812-4B6E-9746-ACF7279FEF74}", "{40FE5115-F13E-496B-A3F1-55D21D5AE1B6}",
                "{561AA3F5-C80D-4016-BB11-174437EA4E9E}", "{ADB103EE-672C-49C6-86D1-F7E5C4461228}", "{D6D5903B-62B6-4561-AE91-5A9F04024887}",
                "{0A3C50AE-298F-4E9E-A8D4-61424908CCD4}", "{39E08D82-C8AC-4934-BE07-F6E816FD47A1}", "{3D27A653-AADF-47CE-9FD2-5FAD0B1783F3}",
                "{6D392BA1-FD7A-486F-8401-A62E7C5575DF}", "{6EF8218C-BA23-421E-8BDA-B101FC829C53}", "{6F0C9AF0-3F9F-4AEE-A419-EA77A21E9832}",
                "{7848343F-1875-4F22-9E0C-96BC8BF9796C}", "{9DE0EBC6-AB6D-446D-8663-FACF298125B3}", "{BCE5CCE5-959F-4DC0-BCF3-6C2916D48AA2}",
                "{C044E18E-417C-441C-8156-91D9F5544E02}", "{D85C89BE-263C-472D-9B6B-5264CD85B36E}", "{E5C44C76-610A-4C1F-9083-6CE933E3DC1D}",
                "{E99768C0-3DE2-4C53-AA41-188550CA66AC}", "{F8378E30-1CC1-4FA0-A206-AA279149B95E}", "{D57CD2CA-8FA1-440F-8614-B0A28F64F0BE}",
                "{FCAA4851-9E71-4BFE-8E55-212B5373F040}", "{BFE8F898-9D50-4EB8-B797-28CEE7DDD6E7}", "{9004BFCD-47C8-48E9-BF43-643DCFB015AB}",
                "{99CA9FD5-2058-4A07-9675-53EF5D1AD04C}", "{F52C4CD7-67BC-4415-918A-6E6334E70337}", "{71BB5253-EF2B-4C5B-85FF-1FD6A03C29A6}",
                "{84ED3836-49BB-4B48-BA02-C46064AE91A0}", "{01E85C96-0576-423C-AA35-4DE078412088}", "{49CA2237-967D-4C57-89D2-A0921EC00886}",
                "{80623D67-54EA-11D5-9618-0050BAA688FF}", "{F76C30C4-B48D-4048-87A0-013E2BA5B11E}", "{D89F482C-5045-4DB5-8C53-D2C9EE71D025}",
                "{000BB074-F5CB-4DF8-AB9C-17F79919709E}", "{00b7e0ab-817a-44ad-a04b-d1148d524136}", "{03ACC284-B757-4B8F-9951-86E600D2CD06}",
                "{06024042-2DF8-4CE2-BA4C-3F616AB10469}", "{06299614-5364-11D3-BAAD-0000E8CA617B}", "{079C62A5-7303-4034-9BD6-ACCA0E749BD3}",
                "{08ABE91F-4AF3-42C9-887C-B588E5DFC62C}", "{80699FE6-C4F4-44EE-BE77-9D4D10D9CB10}", "{FEF06970-194D-4F4E-AF64-3C1FAE5558E7}" })
                Clsid(clsid, "InprocServer32", com);
            // A registered file that is gone counts as unregistered (iWebOffice2015's second class).
            Clsid("{EDE98910-66CC-4E10-B915-1B80A1E1AD1E}", "InprocServer32", broken ? Path.Combine(prog, "gone.dll") : com);
            // SSCERuntime wants a file version of at least 3.5.8080.0; an unversioned file fails.
            Clsid("{F49C559D-E9E5-467C-8C18-3326AAE4EBCC}", "InprocServer32", broken ? com : Copy(typeof(object).Assembly.Location, "sqlce.dll"));

            foreach (string f in new[] { "CellCtrl5.ocx", "CellResChs.dll", "Chart10.dll", "ChartChs.dll", "HAdo.dll", "YRWXls.ocx",
                "PDFXCview.exe", "PDFXCviewAx.dll", "xcpro40.dll", "xccdx40.dll", "pxclib40.dll", "ixclib40.dll", "dscrt40.dll" })
                System.IO.File.WriteAllText(Path.Combine(sys, f), f);
            // dsoframer.ocx stays registered; in the broken seed its file is missing until installed.
            string dso = Path.Combine(sys, "dsoframer.ocx");
            if (!broken) System.IO.File.WriteAllText(dso, "dso");
            Clsid("{00460182-9E5E-11d5-B7C8-B8269041DD57}", "InprocServer32", dso);
            Clsid("{FA8A2DAF-0603-4D2C-AB34-FAB373B571DC}", "LocalServer32", Path.Combine(sys, "PDFXCview.exe"));
            foreach (string clsid in new[] { "{C7F70A09-F3F8-4344-A688-6BC747A694B6}", "{D584CD7A-B8AF-48F7-A543-45021D439A74}",
                "{DFC89414-E8E7-49C0-B14E-EB61245D3A5D}", "{FE36F0F3-F082-41B7-9EED-772505A7C054}" })
                Clsid(clsid, "InprocServer32", Path.Combine(sys, "PDFXCviewAx.dll"));
            Set(Registry.ClassesRoot, @"CLSID\{F748B5F0-15D0-11CE-BF0D-00AA0044BB60}\InprocServer32", "", com);
        }

        string File(string name, string text = "x")
        {
            string path = Path.Combine(prog, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        string Copy(string from, string name)
        {
            string path = File(name);
            System.IO.File.Copy(from, path, true);
            return path;
        }

        void Entry(string key, string version, string location)
        {
            Set(Registry.LocalMachine, Uninstall + key, "DisplayName", key);
            Set(Registry.LocalMachine, Uninstall + key, "DisplayVersion", version);
            Set(Registry.LocalMachine, Uninstall + key, "UninstallString", "\"" + Path.Combine(prog, "uninst.exe") + "\" /S");
            if (location != null) Set(Registry.LocalMachine, Uninstall + key, "InstallLocation", location);
        }

        void Clsid(string clsid, string server, string file) => Set(Registry.ClassesRoot, @"CLSID\" + clsid + @"\" + server, "", file);

        static void Set(RegistryKey root, string key, string name, string value)
        {
            using (RegistryKey k = root.CreateSubKey(key)) k.SetValue(name, value);
        }
    }

    /// <summary>
    /// Runs the example host (examples/JcxHost) as the program that loads the checks, in a child
    /// process whose registry (MONO_REGISTRY_PATH, HOME), system folder (SystemRoot), temp folder and
    /// settings all sit in one temporary folder: once on an empty registry, once seeded, and once
    /// seeded with faults, a required version and an install from a package folder (once more with a
    /// failing regsvr32).
    /// </summary>
    public class JcxHostRuns : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "jcx-" + Guid.NewGuid().ToString("N"));
        public readonly string[] Empty, Seeded, Broken, Unregistered;

        public JcxHostRuns()
        {
            string host = Path.Combine(Root, "host");
            Directory.CreateDirectory(host);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string f in Directory.GetFiles(bin, "MideVan.JCX.*.dll").Concat(new[] { "JcxHost.exe", "MideVan.QDFUJC.Common.dll" }.Select(n => Path.Combine(bin, n))))
                File.Copy(f, Path.Combine(host, Path.GetFileName(f)));

            string packages = Path.Combine(Root, "packages");
            Directory.CreateDirectory(packages);
            string content = Path.Combine(Root, "dsoframer");
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, "dsoframer.ocx"), "dso");
            ZipFile.CreateFromDirectory(content, Path.Combine(packages, "dsoframer.ocx.zip"));

            Empty = Run("empty", false, null, "PDFX4", "卸载");
            Seeded = Run("seeded", false, null);
            Broken = Run("broken", true, "版本号.AccessDatabaseEngine=1.0;版本号.天威盾_国药=2.0", "dsoframer.ocx", "安装");
            Unregistered = Run("unregistered", true, null, "dsoframer.ocx", "安装");
        }

        string[] Run(string name, bool broken, string versions, params string[] args)
        {
            string dir = Path.Combine(Root, name), registry = Path.Combine(dir, "registry");
            Directory.CreateDirectory(Path.Combine(dir, "home"));
            Directory.CreateDirectory(Path.Combine(dir, "tmp"));
            Directory.CreateDirectory(Path.Combine(dir, "win", "System32"));
            // regsvr32 stands in as a script that succeeds, but in the run where registration fails.
            string regsvr32 = Path.Combine(dir, "win", "System32", "regsvr32.exe");
            File.WriteAllText(regsvr32, "#!/bin/sh\nexit " + (name == "unregistered" ? "1" : "0") + "\n");
            Process.Start("chmod", "+x \"" + regsvr32 + "\"").WaitForExit();
            Directory.CreateDirectory(registry);
            if (name != "empty")
                Seed(registry, dir, broken);

            var config = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>");
            config.AppendFormat("<add key=\"下载地址\" value=\"{0}\" />", new Uri(Path.Combine(Root, "packages") + "/").AbsoluteUri);
            foreach (string kv in (versions ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                config.AppendFormat("<add key=\"{0}\" value=\"{1}\" />", kv.Split('=')[0], kv.Split('=')[1]);
            File.WriteAllText(Path.Combine(Root, "host", "JcxHost.exe.config"), config.Append("</appSettings></configuration>").ToString());

            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "host", "JcxHost.exe") + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            psi.EnvironmentVariables["HOME"] = Path.Combine(dir, "home");
            psi.EnvironmentVariables["TMPDIR"] = Path.Combine(dir, "tmp");
            psi.EnvironmentVariables["SystemRoot"] = Path.Combine(dir, "win");
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["LANG"] = "C.UTF-8";
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(120000));
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        static void Seed(string registry, string dir, bool broken)
        {
            Assert.NotNull(Type.GetType("Mono.Runtime"));
            string old = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            AppDomain domain = AppDomain.CreateDomain("jcx-seed", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                var seeder = (JcxRegistrySeeder)domain.CreateInstanceAndUnwrap(typeof(JcxRegistrySeeder).Assembly.FullName, typeof(JcxRegistrySeeder).FullName);
                seeder.Seed(registry, dir, broken);
            }
            finally
            {
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", old);
            }
        }

        /// <summary>Name, result, CheckResult, Version, Command of a check's first line.</summary>
        public static string[] Line(string[] output, string name) =>
            output.Select(l => l.TrimEnd('\r').Split('\t')).First(f => f[0] == name);

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public class JcxChecksTests : IClassFixture<JcxHostRuns>
    {
        readonly JcxHostRuns runs;

        public JcxChecksTests(JcxHostRuns runs)
        {
            this.runs = runs;
        }

        // Each check as the host runs it: passes when its component is in place, fails on an empty
        // registry with the command it offers. (山西CA签章插件 asks WMI, which Mono lacks.)
        [Theory]
        [InlineData("PDF电子签章客户端")]
        [InlineData("AccessDatabaseEngine")]
        [InlineData("天威盾_国药")]
        [InlineData("北京CA证书助手")]
        [InlineData("PDF电子印章客户端")]
        [InlineData("PDF电子签章")]
        [InlineData("金格签章工具")]
        [InlineData("北京CA驱动")]
        [InlineData("天威CA组件")]
        [InlineData("中国金融CA驱动")]
        [InlineData("CellCtrl5")]
        [InlineData("C++ 2012 Redistributable")]
        [InlineData("dsoframer.ocx")]
        [InlineData("iWebOffice2015.ocx")]
        [InlineData("PDF中间件_天威_国药")]
        [InlineData("PDFX4")]
        [InlineData("PDFXCview")]
        [InlineData("SaveAsPDFandXPS")]
        [InlineData("SSCERuntime")]
        [InlineData("WpsVBA")]
        public void CheckPassesWhenInstalledAndOffersInstallWhenMissing(string name)
        {
            Assert.Equal("通过", JcxHostRuns.Line(runs.Seeded, name)[1]);
            string[] missing = JcxHostRuns.Line(runs.Empty, name);
            Assert.Equal(new[] { "不通过", "安装" }, new[] { missing[1], missing[4] });
            // SSCERuntime fails a too old one as well.
            if (name == "SSCERuntime")
            {
                string[] old = JcxHostRuns.Line(runs.Broken, name);
                Assert.Equal(new[] { "不通过", "安装" }, new[] { old[1], old[4] });
            }
        }

        [Fact]
        public void AllChecksAreLoadedByTheHost()
        {
            Assert.Equal(21, runs.Seeded.Count(l => l.Split('\t').Length == 5));
        }

        [Fact]
        public void InstallDownloadsThePackageAndTheCheckThenPasses()
        {
            Assert.Equal(new[] { "不通过", "安装" }, JcxHostRuns.Line(runs.Broken, "dsoframer.ocx").Where((f, i) => i == 1 || i == 4));
            Assert.Contains(runs.Broken, l => l.StartsWith("Action\t安装\tTrue"));
            string[] after = runs.Broken.Last().TrimEnd('\r').Split('\t');
            Assert.Equal(new[] { "dsoframer.ocx", "通过", "卸载" }, new[] { after[0], after[1], after[4] });
            // A registration that fails fails the install.
            Assert.Contains(runs.Unregistered, l => l.StartsWith("Action\t安装\tFalse\t安装失败"));
        }

        [Fact]
        public void UninstallWithNoUninstallStringFails()
        {
            Assert.Contains(runs.Empty, l => l.StartsWith("Action\t卸载\tFalse"));
        }

        [Fact]
        public void ConfiguredVersionMismatchOffersReinstallAndAMatchPasses()
        {
            string[] mismatch = JcxHostRuns.Line(runs.Broken, "AccessDatabaseEngine");
            Assert.Equal(new[] { "不通过", "2.0", "重装" }, new[] { mismatch[1], mismatch[3], mismatch[4] });
            Assert.Equal("通过", JcxHostRuns.Line(runs.Broken, "天威盾_国药")[1]);
        }

        [Fact]
        public void ClsidWhoseRegisteredFileIsMissingFails()
        {
            string[] line = JcxHostRuns.Line(runs.Broken, "iWebOffice2015.ocx");
            Assert.Equal(new[] { "不通过", "安装" }, new[] { line[1], line[4] });
        }

        [Fact]
        public void ResultNamesShareTwoValues()
        {
            var pass = new[] { 检查结果.通过, 检查结果.检查正常, 检查结果.PASS, 检查结果.已安装, 检查结果.检测通过, 检查结果.正常, 检查结果.安装配置成功 };
            var fail = new[] { 检查结果.不通过, 检查结果.异常, 检查结果.检查异常, 检查结果.未通过, 检查结果.未安装, 检查结果.FAIL, 检查结果.不正常 };
            Assert.Single(pass.Distinct());
            Assert.Single(fail.Distinct());
            Assert.NotEqual(pass[0], fail[0]);
        }
    }
}

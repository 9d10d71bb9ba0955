using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using ServiceStandIn;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Starts the server stand-in on a free 127.0.0.1 port and points the clients' settings at it;
    /// makes the certificates and keys the tests sign with.
    /// </summary>
    public sealed class ServiceClientsFixture : IDisposable
    {
        public ServiceClientsFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new StandInServer(port);
            Server.Start();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            Signer = MakeCertificate("CN=Test User, O=Test Org", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(30));
            Server.Register(Signer);
        }

        /// <summary>Points the web service clients' settings at the stand-in.</summary>
        public void PointSettingsAtStandIn()
        {
            SetSetting("NorvoBex_HuncaService_HuncaSVSServiceImplService", BaseUrl + "HuncaSVSService");
            SetSetting("NorvoBex_CertificateAuthorityServices_CertificateAuthorityServices", BaseUrl + "CertificateAuthorityServices");
        }

        public StandInServer Server { get; private set; }

        public string BaseUrl { get; private set; }

        public X509Certificate2 Signer { get; private set; }

        public string SignerBase64
        {
            get { return Convert.ToBase64String(Signer.RawData); }
        }

        public string SignPkcs1(string data)
        {
            return SignPkcs1(Signer, data);
        }

        internal static string SignPkcs1(X509Certificate2 key, string data)
        {
            return Convert.ToBase64String(key.GetRSAPrivateKey().SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
        }

        public string SignPkcs7(string data)
        {
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(data)));
            cms.ComputeSignature(new CmsSigner(Signer));
            return Convert.ToBase64String(cms.Encode());
        }

        public void Dispose()
        {
            Server.Dispose();
        }

        // NorvoBex.Properties.Settings is internal; its web service URLs are set in memory, as a config file would.
        // (appSettings can't be set so in-process under Mono: once System.Web has read its configuration they
        // come from machine.config only; the example host reads them from its own config file.)
        private static void SetSetting(string name, string value)
        {
            Type settings = typeof(Hunca).Assembly.GetType("NorvoBex.Properties.Settings");
            ((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null))[name] = value;
        }

        /// <summary>Runs the example host (examples/ServiceClientsHost) beside the vendor DLL stand-ins,
        /// with its settings pointed at the stand-in; returns what it prints.</summary>
        public string RunHost(params string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            new XDocument(new XElement("configuration", new XElement("appSettings",
                new XElement("add", new XAttribute("key", "HaubenCaServer"), new XAttribute("value", "127.0.0.1:" + Server.Port)),
                new XElement("add", new XAttribute("key", "ahscaWSUrl"), new XAttribute("value", BaseUrl + "ahsca/QueryCertState?op=1")))))
                .Save(Path.Combine(folder, "ServiceClientsHost.exe.config"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "ServiceClientsHost.exe \"" + string.Join("\" \"", args) + "\"");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.StandardOutputEncoding = Encoding.UTF8;
            using (Process host = Process.Start(start))
            {
                string output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                Assert.Equal(0, host.ExitCode);
                return output.Trim();
            }
        }

        // The certificate and key (TestCertificates) are handed over as a PKCS#12 that Mono reads
        // (3DES, SHA-1 MAC).
        internal static X509Certificate2 MakeCertificate(string subject, DateTime notBefore, DateTime notAfter)
        {
            SecureRandom random = new SecureRandom();
            Tuple<AsymmetricCipherKeyPair, Org.BouncyCastle.X509.X509Certificate> made = TestCertificates.SelfSigned(subject, notBefore, notAfter);
            AsymmetricCipherKeyPair keys = made.Item1;
            Org.BouncyCastle.X509.X509Certificate certificate = made.Item2;
            Pkcs12Store store = new Pkcs12StoreBuilder()
                .SetCertAlgorithm(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc)
                .SetKeyAlgorithm(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc)
                .Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            using (MemoryStream pfx = new MemoryStream())
            {
                store.Save(pfx, "test".ToCharArray(), random);
                return new X509Certificate2(pfx.ToArray(), "test", X509KeyStorageFlags.Exportable);
            }
        }
    }

    public class ServiceClientsTests : IClassFixture<ServiceClientsFixture>
    {
        private readonly ServiceClientsFixture fixture;

        public ServiceClientsTests(ServiceClientsFixture fixture)
        {
            this.fixture = fixture;
            fixture.PointSettingsAtStandIn();
        }

        [Fact]
        public void HuncaReadsCertificateFieldsAndVerifiesSignatures()
        {
            Hunca hunca = new Hunca();
            Assert.Equal(fixture.Signer.SerialNumber, hunca.HuncaGetSn(fixture.SignerBase64));
            Assert.Equal(fixture.Signer.Subject, hunca.HuncaGetSubject(fixture.SignerBase64));
            Assert.Equal(0, hunca.HuncaVerify(fixture.SignerBase64, "order 42", fixture.SignPkcs1("order 42")));
            Assert.NotEqual(0, hunca.HuncaVerify(fixture.SignerBase64, "order 43", fixture.SignPkcs1("order 42")));
        }

        [Fact]
        public void AgwP7VerifyReturnsTheSignedContentOnlyForAValidSignature()
        {
            AGWService service = new AGWService();
            service.Url = fixture.BaseUrl + "Webservice-Ca/services/AGWService";
            P7VerifyReq request = new P7VerifyReq();
            request.appID = "app";
            request.operID = "operator";
            request.sigCert = fixture.SignerBase64;
            request.signedData = fixture.SignPkcs7("bid 7");
            P7VerifyResp response = service.WS_P7Verify(request);
            Assert.Equal(0, response.result);
            Assert.Equal("bid 7", response.orgData);

            byte[] tampered = Convert.FromBase64String(request.signedData);
            tampered[tampered.Length - 8] ^= 1;
            request.signedData = Convert.ToBase64String(tampered);
            Assert.NotEqual(0, service.WS_P7Verify(request).result);
        }

        [Fact]
        public void SncaCheckAcceptsAValidPkcs7AndRejectsATamperedOne()
        {
            CertificateAuthorityServices service = new CertificateAuthorityServices();
            bool valid, specified;
            service.checkSNCAPKCS7Certificate(fixture.SignPkcs7("tender"), out valid, out specified);
            Assert.True(valid);
            Assert.True(specified);

            byte[] tampered = Convert.FromBase64String(fixture.SignPkcs7("tender"));
            tampered[tampered.Length - 8] ^= 1;
            service.checkSNCAPKCS7Certificate(Convert.ToBase64String(tampered), out valid, out specified);
            Assert.False(valid);
        }

        [Fact]
        public void RecordQueryReportsARegisteredCertificateAndAnUnknownOne()
        {
            Assert.Equal("13", fixture.RunHost("query", fixture.Signer.SerialNumber, fixture.Signer.Subject, "Test Org"));
            Assert.Equal("-1", fixture.RunHost("query", "0102", fixture.Signer.Subject, "Test Org"));
        }

        [Fact]
        public void HaubenCaServerVerificationOfType32()
        {
            Assert.Equal("true", fixture.RunHost("verify", "32", "contract 9", fixture.SignerBase64, fixture.SignPkcs1("contract 9")));
            Assert.Equal("false", fixture.RunHost("verify", "32", "contract 10", fixture.SignerBase64, fixture.SignPkcs1("contract 9")));
        }

        [Fact]
        public void HebcaSoapClientServerVerificationOfType29()
        {
            Assert.Equal("验证正确", fixture.RunHost("verify", "29", "contract 9", fixture.SignerBase64, fixture.SignPkcs1("contract 9")));
            Assert.Equal("验证错误", fixture.RunHost("verify", "29", "contract 10", fixture.SignerBase64, fixture.SignPkcs1("contract 9")));
        }

        [Fact]
        public void CapicomEnvelopeOfType13OpensWithTheRecipientsKey()
        {
            string certFile = Path.Combine(Path.GetTempPath(), "ServiceClientsTests-" + Guid.NewGuid().ToString("N") + ".cer");
            File.WriteAllText(certFile, fixture.SignerBase64);
            try
            {
                EnvelopedCms envelope = new EnvelopedCms();
                envelope.Decode(Convert.FromBase64String(fixture.RunHost("envelope", "13", "session key 1", certFile)));
                envelope.Decrypt(new X509Certificate2Collection(fixture.Signer));
                Assert.Equal("session key 1", Encoding.Unicode.GetString(envelope.ContentInfo.Content));
            }
            finally
            {
                File.Delete(certFile);
            }
        }
    }
}

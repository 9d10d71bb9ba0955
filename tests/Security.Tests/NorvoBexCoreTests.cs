using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using NorvoBex;
using NorvoBex.CertCrypto;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The shared core of 011_NorvoBex: hashing, the certificate helpers and the
    /// ArchiveFileBuilder members that every provider inherits.
    /// </summary>
    public class NorvoBexCoreTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "norvobex-core-" + Guid.NewGuid().ToString("N"));

        public NorvoBexCoreTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private string WriteFile(string name, byte[] content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static string Hex(byte[] hash)
        {
            return BitConverter.ToString(hash).Replace("-", "");
        }

        [Fact]
        public void HashByOidComputesTheNamedDigest()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", new Hash("1.3.14.3.2.26").ComputeHashString("abc"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", new Hash("1.2.840.113549.2.5").ComputeHashString("abc"));
        }

        [Fact]
        public void HashFileIsTheSha1OfTheFile()
        {
            byte[] content = Encoding.UTF8.GetBytes("投标文件 body\r\n" + new string('x', 2000));
            string path = WriteFile("body.bin", content);
            using (SHA1 sha1 = SHA1.Create())
            {
                Assert.Equal(Hex(sha1.ComputeHash(content)), AlvoRioCA.HashFile(path));
            }
        }

        private static readonly Lazy<Tuple<AsymmetricCipherKeyPair, X509Certificate>> KeyAndCert = new Lazy<Tuple<AsymmetricCipherKeyPair, X509Certificate>>(() =>
            TestCertificates.SelfSigned("CN=NorvoBex Test,O=Test", DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1)));

        private void WriteKeyFiles(out string cerPath, out string p12Path, string password)
        {
            X509Certificate cert = KeyAndCert.Value.Item2;
            cerPath = WriteFile("user.cer", cert.GetEncoded());
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("user", new AsymmetricKeyEntry(KeyAndCert.Value.Item1.Private), new[] { new X509CertificateEntry(cert) });
            p12Path = Path.Combine(dir, "user.p12");
            using (FileStream fs = File.Create(p12Path))
            {
                store.Save(fs, password.ToCharArray(), new SecureRandom());
            }
        }

        [Fact]
        public void CertificateCryptoSignsVerifiesAndWrapsTheSessionKey()
        {
            string cer, p12;
            WriteKeyFiles(out cer, out p12, "1234");
            CertificateCrypto crypto = new CertificateCrypto();

            string signature = crypto.SignDataByCer(p12, "1234", "原文 data");
            Assert.Equal("验签成功", crypto.DataVerifyByCer(cer, "原文 data", "", signature));
            Assert.Equal("验签不成功", crypto.DataVerifyByCer(cer, "原文 data!", "", signature));

            string sessionKey = Guid.NewGuid().ToString("N");
            string wrapped = crypto.GetEncryptSKByCer(cer, sessionKey);
            Assert.NotEqual(sessionKey, wrapped);
            Assert.Equal(sessionKey, crypto.GetDecryptSKByCer(p12, "1234", wrapped));
        }

        [Fact]
        public void GetCAInstanceMapsEachTypeNumberToItsProvider()
        {
            var expected = new System.Collections.Generic.Dictionary<int, string>
            {
                { 2, "CertificateSigning9.CertificateBridge18" },
                { 7, "CertificateProviders.CertificateSigningPlugin" },
                { 12, "CaSigningAdapter.CaCertificateProvider" },
                { 15, "CaCertificateBridge.CaCertificateProvider" },
                { 25, "CaCertificateBridge.CaCertificateProvider" },
                { 18, "Lj7CagevflvMaEjSgnh.ComCertProvider" },
                { 27, "App.ProviderFramework.CertificateBridge18" },
                { 29, "CertificateSigning8.CertificateSigner" },
                { 41, "SignatureProvider" },
                { 46, "App.LegacyCertificateSigning.LegacyCertificateSigner" },
                { 60, "CertUnitPlugins.SecureKeyCertPlugin" },
                { 80, "AlvorioCaDctNetMain.CaCertificateClient" },
                { 95, "ClientScripts2.DrComWebCertScriptProvider" },
                { 103, "CaClientScripts.CaProvider103" },
                { 0, "CertificateBridge16.AlvorioCaBridge" },
                { 110, "CertificateBridge16.AlvorioCaBridge" },
            };
            foreach (var pair in expected)
            {
                Assert.Equal(pair.Value, AlvoRioCA.GetCAInstance(pair.Key).GetType().FullName);
            }
            // -1, and the types whose class no file holds, give no provider.
            foreach (int type in new[] { -1, 1, 5, 30, 91, 109 })
            {
                Assert.Null(AlvoRioCA.GetCAInstance(type));
            }
        }

        [Fact]
        public void CAInitByTypeNameLoadsThatProviderForTheForwardingCalls()
        {
            // Its CAInit cannot create the vendor's COM components here and reports 0.
            Assert.Equal(0, AlvoRioCA.CAInit("CertificateSigning9.CertificateBridge18, NorvoBex"));
            Assert.Equal("CertificateSigning9.CertificateBridge18", AlvoRioCA.cABase.GetType().FullName);
            // GetMACAddr forwards to it; where WMI is unavailable the fixed fallback comes back.
            string mac = AlvoRioCA.GetMACAddr();
            Assert.False(string.IsNullOrEmpty(mac));
            if (Type.GetType("Mono.Runtime") != null)
                Assert.Equal(global::StringTable.StringTable.AxCC7KspBA(128), mac);
        }

        [Fact]
        public void SealingProviderOfType74VerifiesSignaturesAndEnvelopesToACertificateFile()
        {
            // Type 74 runs over the NetONEX stand-in; its CAInit needs no device.
            Assert.Equal(1, AlvoRioCA.CAInit(74));
            var key = ServiceClientsFixture.MakeCertificate("CN=Sealing Test, O=Test Org", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(30));
            string cert = Convert.ToBase64String(key.RawData);
            string signature = ServiceClientsFixture.SignPkcs1(key, "原文 data");
            // The user's own certificate (the store's) stays the provider's after it verifies another signer's.
            var own = new System.Security.Cryptography.X509Certificates.X509Certificate2(ServiceClientsFixture.MakeCertificate("CN=Sealing Own, O=Test Org", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(30)).RawData);
            var store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
            store.Add(own);
            try
            {
                Assert.Equal(1, AlvoRioCA.EpCertInit(0, "", ""));
                string ownSerial = AlvoRioCA.GetCertSN();
                Assert.Equal("验签成功", AlvoRioCA.EpDataVerify("原文 data", cert, signature, 0, "", 0, 0));
                Assert.Equal("验签失败", AlvoRioCA.EpDataVerify("原文 data!", cert, signature, 0, "", 0, 0));
                Assert.Equal(ownSerial, AlvoRioCA.GetCertSN());
                // A server check through another type leaves the provider CAInit set up in place.
                Assert.Equal("-1", AlvoRioCA.EpDataVerify(108, "原文 data", cert, signature));
                Assert.Equal("验签成功", AlvoRioCA.EpDataVerify("原文 data", cert, signature, 0, "", 0, 0));
            }
            finally
            {
                store.Remove(own);
                store.Close();
            }

            EnvelopedCms envelope = new EnvelopedCms();
            envelope.Decode(Convert.FromBase64String(AlvoRioCA.GetEncryptSK("session key", WriteFile("enc.cer", Encoding.ASCII.GetBytes(cert)))));
            envelope.Decrypt(new System.Security.Cryptography.X509Certificates.X509Certificate2Collection(key));
            Assert.Equal("session key", Encoding.UTF8.GetString(envelope.ContentInfo.Content));
        }

        private static string Element(string package, string name)
        {
            int start = package.IndexOf("<" + name + ">");
            Assert.True(start >= 0, name);
            start += name.Length + 2;
            return package.Substring(start, package.IndexOf("</" + name + ">", start) - start);
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// The RA_ package: the body between its markers is the file in base64, RA_Hash2Sign its
        /// SHA-1, RA_CertID the signer's serial number sealed by EncryptStr. Returns the package text.
        /// </summary>
        private string CheckRaPackage(string package, byte[] content, string signCertSn)
        {
            string text = File.ReadAllText(package, Encoding.UTF8);
            Assert.StartsWith("RA_Version", text);
            Assert.EndsWith("RA_EOF", text);
            Assert.False(File.Exists(package + ".phl"));
            int start = text.IndexOf("RA_FileData") + "RA_FileData".Length;
            string body = text.Substring(start, text.IndexOf("RA_FileData_END") - start);
            Assert.Equal(content, Convert.FromBase64String(body));
            using (SHA1 sha1 = SHA1.Create())
            {
                Assert.Equal(Hex(sha1.ComputeHash(Encoding.ASCII.GetBytes(body))), Element(text, "RA_Hash2Sign"));
            }
            // The provider the package calls use seals it; no other input opens it.
            Assert.Equal(signCertSn, AlvoRioCA.GetCAInstance(2).Decrypt(Element(text, "RA_CertID")));
            return text;
        }

        private byte[] Content()
        {
            // 2000 bytes: two full 768-byte chunks and a short last one.
            byte[] content = new byte[2000];
            new Random(7).NextBytes(content);
            return content;
        }

        private static string CertPem(X509Certificate cert)
        {
            return "-----BEGIN CERTIFICATE-----\r\n" + Convert.ToBase64String(cert.GetEncoded(), Base64FormattingOptions.InsertLineBreaks) + "\r\n-----END CERTIFICATE-----\r\n";
        }

        [Fact]
        public void EpCreateZBFileWritesTheFileAndItsHashesIntoThePackage()
        {
            byte[] content = Content();
            string source = WriteFile("tender.doc", content);
            string package = Path.Combine(dir, "tender.zb");
            Assert.Equal(1, AlvoRioCA.EpCreateZBFile(source, package, "guid-1", "signer-cert", "p7\r\nsig", "", "SN-0042", "container", 1, "SHA1", "Org", "9100", "20240101", "20250101"));
            string text = CheckRaPackage(package, content, "SN-0042");
            Assert.Equal("p7sig", Element(text, "RA_PKCS7"));
            Assert.Equal("container", Element(text, "RA_SignContainerName"));
            // No OrgCode on this path: the sign value hashes the sign time alone.
            Assert.Equal(Md5(Element(text, "RA_SignTime")), Element(text, "RA_SignValue3"));
            // A missing source gives 0, not an exception.
            Assert.Equal(0, AlvoRioCA.EpCreateZBFile(Path.Combine(dir, "none.doc"), package, "g", "c", "s", "", "sn", "", 0, "", "", "", "", ""));
        }

        [Fact]
        public void EpCreateZBFileMoreBindsTheOrgCodeIntoTheSignValue()
        {
            byte[] content = Content();
            string source = WriteFile("tender.doc", content);
            string package = Path.Combine(dir, "tender.zb");
            Assert.Equal(1, AlvoRioCA.EpCreateZBFileMore(source, package, "guid-1", "signer-cert", "sig", "", "SN-7", null, 1, "SHA1", "Org", "9100", "20240101", "20250101", "ORG-CODE", "pubkey"));
            string text = CheckRaPackage(package, content, "SN-7");
            Assert.DoesNotContain("RA_SignContainerName", text);
            Assert.Equal("ORG-CODE", Element(text, "RA_OrgCode"));
            Assert.Equal(Md5(Element(text, "RA_SignTime") + "ORG-CODE"), Element(text, "RA_SignValue3"));
            // A certificate chain whose key usage marks it for digital signature is taken.
            var signing = TestCertificates.SelfSigned("CN=NorvoBex Signer,O=Test", DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1), Org.BouncyCastle.Asn1.X509.KeyUsage.DigitalSignature).Item2;
            Assert.Equal(1, AlvoRioCA.EpCreateZBFileMore(source, package, "guid-1", "signer-cert", "sig", CertPem(signing), "SN-7", null, 1, "SHA1", "Org", "9100", "20240101", "20250101", "ORG-CODE", "pubkey"));
            CheckRaPackage(package, content, "SN-7");
        }

        [Fact]
        public void EpCreateZBFileExMoreCarriesTheCertificateAndCallersSignValue()
        {
            byte[] content = Content();
            string source = WriteFile("tender.doc", content);
            string package = Path.Combine(dir, "tender.zb");
            Assert.Equal(1, AlvoRioCA.EpCreateZBFileExMore(source, package, "guid-1", "signer-cert", "sig", CertPem(KeyAndCert.Value.Item2), "SN-9", null, 1, "SHA1", "Org", "9100", "20240101", "20250101", "110101", "ORG-CODE", "SIGN-VALUE"));
            string text = CheckRaPackage(package, content, "SN-9");
            Assert.Equal("110101", Element(text, "RA_CertIdCard"));
            Assert.Equal("SIGN-VALUE", Element(text, "RA_SignValue3"));
            Assert.DoesNotContain("\n", Element(text, "RA_Certchain"));
        }

        [Fact]
        public void EpCreateDYFileMoreWritesTheCertifiedPackage()
        {
            byte[] content = Content();
            string source = WriteFile("answer.doc", content);
            string package = Path.Combine(dir, "answer.dy");
            Assert.Equal(1, AlvoRioCA.EpCreateDYFileMore(source, package, "guid-2", "signer-cert", "sig", CertPem(KeyAndCert.Value.Item2), "SN-5", null, 0, "SHA1", "Org", "9100", "20240101", "20250101", "ORG-CODE", "pubkey"));
            string text = CheckRaPackage(package, content, "SN-5");
            Assert.StartsWith("RA_Version" + global::StringTable.StringTable.GetString(7958), text);
            Assert.Equal(Md5(Element(text, "RA_SignTime") + "ORG-CODE"), Element(text, "RA_SignValue3"));
        }

        [Fact]
        public void EpCreateBDFileSealsTheFileWithItsHashAndSealedSignature()
        {
            byte[] content = Content();
            string source = WriteFile("bid.doc", content);
            string package = Path.Combine(dir, "bid.bd");
            Assert.Equal(1, AlvoRioCA.EpCreateBDFile(source, package, "guid-3", "user", "cert", "signed", "signed-hash", "no", "name", "unit", "1.0", "soft"));
            string text = File.ReadAllText(package, Encoding.UTF8);
            Assert.False(File.Exists(package + global::StringTable.StringTable.AxCC7KspBA(1466)));
            string open = global::StringTable.StringTable.AxCC7KspBA(8716), close = global::StringTable.StringTable.AxCC7KspBA(8750);
            int start = text.IndexOf(open) + open.Length;
            string body = text.Substring(start, text.IndexOf(close, start) - start);
            Assert.Equal(content, Convert.FromBase64String(body));
            using (SHA1 sha1 = SHA1.Create())
            {
                Assert.Equal(Hex(sha1.ComputeHash(Encoding.ASCII.GetBytes(body))), Element(text, global::StringTable.StringTable.AxCC7KspBA(2862)));
            }
            Assert.Equal("signed-hash", Element(text, global::StringTable.StringTable.AxCC7KspBA(8972)));
            Assert.Equal("signed", AlvoRioCA.GetCAInstance(2).Decrypt(Element(text, global::StringTable.StringTable.AxCC7KspBA(2976))));
        }
    }
}

using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Security.Tests
{
    /// <summary>
    /// Keys and self-signed certificates that the tests make (Mono has no CertificateRequest, so
    /// BouncyCastle makes them).
    /// </summary>
    internal static class TestCertificates
    {
        public static Tuple<AsymmetricCipherKeyPair, X509Certificate> SelfSigned(string subject, DateTime notBefore, DateTime notAfter, int keyUsage = 0)
        {
            SecureRandom random = new SecureRandom();
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            X509V3CertificateGenerator builder = new X509V3CertificateGenerator();
            builder.SetSerialNumber(new BigInteger(64, random).Add(BigInteger.One));
            builder.SetSubjectDN(new X509Name(subject));
            builder.SetIssuerDN(new X509Name(subject));
            builder.SetNotBefore(notBefore.ToUniversalTime());
            builder.SetNotAfter(notAfter.ToUniversalTime());
            builder.SetPublicKey(keys.Public);
            if (keyUsage != 0)
                builder.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(keyUsage));
            return Tuple.Create(keys, builder.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random)));
        }
    }
}

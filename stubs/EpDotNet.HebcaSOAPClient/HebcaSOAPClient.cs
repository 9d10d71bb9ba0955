// Stand-in for the vendor's EpDotNet.HebcaSOAPClient.dll (class EpDotNet.HebcaSOAPClient), with only
// the member CertificateSigning8.CertificateSigner calls by reflection. The vendor's client sends the
// signature to its own verification server, whose address is not in this code; this one checks the
// PKCS#1 RSA-SHA1 signature itself with .NET's RSA. Through AlvoRioCA.EpDataVerify(29, OrgData, Cer, Ds)
// the arguments arrive as certificate (Base64 DER), data and signature (Base64).
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace EpDotNet
{
	public class HebcaSOAPClient
	{
		/// <summary>0 when the signature verifies and the certificate is in date; else an error code
		/// (1 bad input, 2 bad signature, 3 certificate out of date).</summary>
		public int VerifyMsg(string certificate, string data, string signature)
		{
			X509Certificate2 cert;
			byte[] sign;
			try
			{
				cert = new X509Certificate2(Convert.FromBase64String(certificate));
				sign = Convert.FromBase64String(signature);
			}
			catch (Exception)
			{
				return 1;
			}
			RSA key = cert.GetRSAPublicKey();
			if (key == null || !key.VerifyData(Encoding.UTF8.GetBytes(data ?? ""), sign, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1))
			{
				return 2;
			}
			return DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter ? 3 : 0;
		}
	}
}

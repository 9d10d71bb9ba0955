// Stand-in for the vendor's Hebca.Svs.Client library: only the members SvsManager calls.
// The vendor's client sends the request over TcpTransfer to its verification server; that server
// and its protocol are not here, so this stand-in checks the PKCS#1 signature itself with .NET's RSA
// (SHA1) and the certificate's validity period. TcpTransfer only keeps the address it is given.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Hebca.Svs.Client.Transfer
{
	public class TcpTransfer
	{
		public TcpTransfer(string host, int port)
		{
			this.Host = host;
			this.Port = port;
		}

		public string Host { get; private set; }

		public int Port { get; private set; }
	}
}

namespace Hebca.Svs.Client
{
	public enum SignType
	{
		P1 = 1
	}

	public enum VerifyFlag
	{
		Base = 0,
		BaseAndTime = 1
	}

	public class SvsClient
	{
		private const int Ok = 0;
		private const int BadInput = 1;
		private const int BadSignature = 2;
		private const int CertificateOutOfDate = 3;

		private readonly Transfer.TcpTransfer transfer;

		public SvsClient(Transfer.TcpTransfer transfer)
		{
			this.transfer = transfer;
		}

		/// <summary>Checks a Base64 PKCS#1 signature over source with a Base64 certificate: 0 when it verifies.</summary>
		public int VerifyCertSign(SignType type, byte[] source, string signCert, string signature, VerifyFlag flag)
		{
			X509Certificate2 certificate;
			byte[] sign;
			try
			{
				certificate = new X509Certificate2(Convert.FromBase64String(signCert));
				sign = Convert.FromBase64String(signature);
			}
			catch (Exception)
			{
				return BadInput;
			}
			if (flag == VerifyFlag.BaseAndTime && (DateTime.Now < certificate.NotBefore || DateTime.Now > certificate.NotAfter))
			{
				return CertificateOutOfDate;
			}
			RSA key = certificate.GetRSAPublicKey();
			return key != null && key.VerifyData(source, sign, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1) ? Ok : BadSignature;
		}

		public string GetErrorMessage(int error)
		{
			switch (error)
			{
			case Ok:
				return "ok";
			case BadInput:
				return "bad certificate or signature encoding";
			case BadSignature:
				return "signature does not verify";
			case CertificateOutOfDate:
				return "certificate out of its validity period";
			default:
				return "error " + error;
			}
		}
	}
}

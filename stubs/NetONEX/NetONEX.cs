// Stand-in for the NetONEX.ocx type library interop (Interop.NetONEX): only the members 011_NorvoBex calls.
// The control reads certificates from a USB key; here the current user's "My" store stands for the key,
// and .NET's RSA (SHA1 PKCS#1) and EnvelopedCms do the signing, verifying and enveloping.
// SelectCertificateDialog shows no dialog: it takes the first certificate that passed the filters.
// UserPIN, Quiet and CryptoInterface are kept but play no part, since no key device is asked.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace NetONEX
{
	public class CertificateX
	{
		private readonly X509Certificate2 certificate;

		internal CertificateX(X509Certificate2 certificate)
		{
			this.certificate = certificate;
		}

		public int Quiet { get; set; }

		public string UserPIN { get; set; }

		public string SerialNumber
		{
			get { return this.certificate.SerialNumber; }
		}

		public string Subject
		{
			get { return this.certificate.Subject; }
		}

		public string Issuer
		{
			get { return this.certificate.Issuer; }
		}

		public string NotAfterSystemTime
		{
			get { return this.certificate.NotAfter.ToString("yyyy-MM-dd HH:mm:ss"); }
		}

		public string Content
		{
			get { return Convert.ToBase64String(this.certificate.RawData); }
		}

		/// <summary>PKCS#1 signature (SHA1) of the text's bytes, in Base64.</summary>
		public object PKCS1String(string text)
		{
			RSA key = this.certificate.GetRSAPrivateKey();
			if (key == null)
			{
				throw new CryptographicException("no private key");
			}
			return Convert.ToBase64String(key.SignData(Encoding.UTF8.GetBytes(text), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
		}

		/// <summary>0 when the Base64 signature verifies over the Base64-given data, else 1.</summary>
		public int PKCS1Verify(string signature, string base64Data)
		{
			RSA key = this.certificate.GetRSAPublicKey();
			return key.VerifyData(Convert.FromBase64String(base64Data), Convert.FromBase64String(signature), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1) ? 0 : 1;
		}

		/// <summary>Envelopes the Base64-given data to this certificate; returns the envelope in Base64.</summary>
		public string EnvSeal(string base64Data)
		{
			EnvelopedCms cms = new EnvelopedCms(new ContentInfo(Convert.FromBase64String(base64Data)));
			cms.Encrypt(new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber, this.certificate));
			return Convert.ToBase64String(cms.Encode());
		}

		/// <summary>Opens a Base64 envelope with this certificate's private key; returns the content in Base64.</summary>
		public string EnvOpen(string envelope)
		{
			EnvelopedCms cms = new EnvelopedCms();
			cms.Decode(Convert.FromBase64String(envelope));
			cms.Decrypt(new X509Certificate2Collection(this.certificate));
			return Convert.ToBase64String(cms.ContentInfo.Content);
		}
	}

	public class CertificateCollectionXClass
	{
		private readonly List<CertificateX> loaded = new List<CertificateX>();

		public int CF_KeyUsage { get; set; }

		public string CF_Issuer_Contains { get; set; }

		public int CryptoInterface { get; set; }

		/// <summary>Loads the certificates that pass the filters; returns how many.</summary>
		public int Load()
		{
			this.loaded.Clear();
			X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			try
			{
				foreach (X509Certificate2 item in store.Certificates)
				{
					X509KeyUsageExtension usage = item.Extensions["2.5.29.15"] as X509KeyUsageExtension;
					if (this.CF_KeyUsage != 0 && usage != null && ((int)usage.KeyUsages & this.CF_KeyUsage) == 0)
					{
						continue;
					}
					if (!string.IsNullOrEmpty(this.CF_Issuer_Contains) && item.Issuer.IndexOf(this.CF_Issuer_Contains, StringComparison.Ordinal) < 0)
					{
						continue;
					}
					this.loaded.Add(new CertificateX(item));
				}
			}
			finally
			{
				store.Close();
			}
			return this.loaded.Count;
		}

		public CertificateX GetAt(int index)
		{
			return this.loaded[index];
		}

		public CertificateX SelectCertificateDialog()
		{
			return this.loaded.Count > 0 ? this.loaded[0] : null;
		}

		public CertificateX CreateCertificateBase64(string base64Certificate)
		{
			return new CertificateX(new X509Certificate2(Convert.FromBase64String(base64Certificate)));
		}
	}

	public class Base64XClass
	{
		public string EncodeString(string text)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
		}

		public string DecodeString(string base64)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
		}
	}
}

// Stand-in for the DS20Sign control's type library interop (Interop.DS20SignLib): only the members
// 011_NorvoBex calls. The control reads its certificates from a USB key, a device this machine lacks:
// Certificates is empty. Verifying and enveloping need no key and are done by .NET's SignedCms and
// EnvelopedCms; opening an envelope looks for the private key in the current user's store.
using System;
using System.Collections;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace DS20SignLib
{
	public interface Certificates
	{
		int Count { get; }

		object this[int index] { get; }
	}

	internal class CertificatesClass : Certificates
	{
		private readonly ArrayList items = new ArrayList();

		public int Count
		{
			get { return this.items.Count; }
		}

		public object this[int index]
		{
			get { return this.items[index]; }
		}
	}

	public class DS20SignCtlClass
	{
		private readonly Certificates certificates = new CertificatesClass();

		public Certificates Certificates
		{
			get { return this.certificates; }
		}

		/// <summary>Verifies a Base64 PKCS#7 signature (detached over the original text, or attached);
		/// returns the signed text, or null when it does not verify.</summary>
		public object VerifyMsg(string signedMsg, int flag, string original)
		{
			byte[] encoded = Convert.FromBase64String(signedMsg);
			SignedCms cms = new SignedCms(new ContentInfo(Encoding.Default.GetBytes(original ?? "")), true);
			try
			{
				cms.Decode(encoded);
				cms.CheckSignature(true);
				return original;
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
			}
			cms = new SignedCms();
			try
			{
				cms.Decode(encoded);
				cms.CheckSignature(true);
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
				return null;
			}
			return Encoding.Default.GetString(cms.ContentInfo.Content);
		}

		/// <summary>Envelopes the text to the given Base64 certificate; returns the envelope in Base64.</summary>
		public object ExCertEncrypt(string base64Certificate, string text)
		{
			EnvelopedCms cms = new EnvelopedCms(new ContentInfo(Encoding.Default.GetBytes(text)));
			cms.Encrypt(new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber, new X509Certificate2(Convert.FromBase64String(base64Certificate))));
			return Convert.ToBase64String(cms.Encode());
		}

		/// <summary>Opens a Base64 envelope with a private key from the current user's store.</summary>
		public object EnvelopedDecryptMsg(string envelope, int length)
		{
			EnvelopedCms cms = new EnvelopedCms();
			cms.Decode(Convert.FromBase64String(envelope));
			cms.Decrypt();
			return Encoding.Default.GetString(cms.ContentInfo.Content);
		}
	}
}

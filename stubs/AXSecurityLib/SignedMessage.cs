// Stand-in for the vendor's AXSecurityLib library (AXSecurityLib.SignedMessage): only the members
// 011_NorvoBex calls, over .NET's SignedCms.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace AXSecurityLib
{
	public class SignedMessage
	{
		/// <summary>True when the signature is detached and VerifyString's second argument is the content.</summary>
		public bool Detached { get; set; }

		/// <summary>True to check the signer's certificate chain as well as the signature.</summary>
		public bool CheckedCertificates { get; set; }

		public X509Certificate2 SignerCertificate { get; private set; }

		public byte[] SignedContent { get; private set; }

		/// <summary>Verifies a Base64 PKCS#7; on success the signer and content are kept.</summary>
		public bool VerifyString(string signedData, string content)
		{
			this.SignerCertificate = null;
			this.SignedContent = null;
			try
			{
				SignedCms cms = this.Detached ? new SignedCms(new ContentInfo(Encoding.Default.GetBytes(content ?? "")), true) : new SignedCms();
				cms.Decode(Convert.FromBase64String(signedData));
				cms.CheckSignature(!this.CheckedCertificates);
				this.SignerCertificate = cms.SignerInfos[0].Certificate;
				this.SignedContent = cms.ContentInfo.Content;
				return true;
			}
			catch (CryptographicException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
		}
	}
}

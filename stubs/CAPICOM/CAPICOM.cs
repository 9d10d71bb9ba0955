// Stand-in for the CAPICOM type library interop (Interop.CAPICOM): only the members 011_NorvoBex calls.
// There is no CAPICOM on this machine; .NET's X509Store, X509Certificate2 and EnvelopedCms do the work.
// Select shows no dialog here: it hands back the certificates it was given.
using System;
using System.Collections.Generic;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace CAPICOM
{
	public enum CAPICOM_STORE_LOCATION
	{
		CAPICOM_MEMORY_STORE,
		CAPICOM_LOCAL_MACHINE_STORE,
		CAPICOM_CURRENT_USER_STORE
	}

	public enum CAPICOM_STORE_OPEN_MODE
	{
		CAPICOM_STORE_OPEN_READ_ONLY,
		CAPICOM_STORE_OPEN_READ_WRITE
	}

	public enum CAPICOM_ENCODING_TYPE
	{
		CAPICOM_ENCODE_BASE64
	}

	public enum CAPICOM_CERTIFICATE_FIND_TYPE
	{
		CAPICOM_CERTIFICATE_FIND_SHA1_HASH = 0,
		CAPICOM_CERTIFICATE_FIND_ISSUER_NAME = 2,
		CAPICOM_CERTIFICATE_FIND_TIME_VALID = 9,
		CAPICOM_CERTIFICATE_FIND_KEY_USAGE = 12
	}

	public enum CAPICOM_KEY_USAGE
	{
		CAPICOM_DATA_ENCIPHERMENT_KEY_USAGE = 16
	}

	public interface ICertificate
	{
	}

	public interface ICertificate2 : ICertificate
	{
		void Import(string EncodedCertificate);
	}

	public interface ICertificates
	{
	}

	public interface ICertificates2 : ICertificates
	{
		object this[int Index] { get; }

		ICertificates2 Find(CAPICOM_CERTIFICATE_FIND_TYPE FindType, object varCriteria, bool bFindValidOnly);

		ICertificates2 Select(string Title, string DisplayString, bool bMultiSelect);
	}

	public interface IRecipients
	{
		void Add(ICertificate pVal);
	}

	public interface EnvelopedData
	{
		string Content { get; set; }

		IRecipients Recipients { get; }

		string Encrypt(CAPICOM_ENCODING_TYPE EncodingType);
	}

	public class CertificateClass : ICertificate2
	{
		internal X509Certificate2 certificate;

		public void Import(string EncodedCertificate)
		{
			this.certificate = new X509Certificate2(Convert.FromBase64String(EncodedCertificate.Trim()));
		}
	}

	internal class CertificatesClass : ICertificates2
	{
		private readonly List<X509Certificate2> items;

		internal CertificatesClass(IEnumerable<X509Certificate2> items)
		{
			this.items = new List<X509Certificate2>(items);
		}

		// CAPICOM collections count from 1.
		public object this[int Index]
		{
			get
			{
				return new CertificateClass { certificate = this.items[Index - 1] };
			}
		}

		public ICertificates2 Find(CAPICOM_CERTIFICATE_FIND_TYPE FindType, object varCriteria, bool bFindValidOnly)
		{
			List<X509Certificate2> found = new List<X509Certificate2>();
			foreach (X509Certificate2 item in this.items)
			{
				if (bFindValidOnly && (DateTime.Now < item.NotBefore || DateTime.Now > item.NotAfter))
				{
					continue;
				}
				bool match;
				switch (FindType)
				{
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_SHA1_HASH:
					match = string.Equals(item.Thumbprint, Convert.ToString(varCriteria), StringComparison.OrdinalIgnoreCase);
					break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_ISSUER_NAME:
					match = item.Issuer.IndexOf(Convert.ToString(varCriteria), StringComparison.OrdinalIgnoreCase) >= 0;
					break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_TIME_VALID:
					match = DateTime.Now >= item.NotBefore && DateTime.Now <= item.NotAfter;
					break;
				case CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_KEY_USAGE:
				{
					X509KeyUsageExtension usage = item.Extensions["2.5.29.15"] as X509KeyUsageExtension;
					match = usage == null || ((int)usage.KeyUsages & Convert.ToInt32(varCriteria)) != 0;
					break;
				}
				default:
					throw new NotSupportedException(FindType.ToString());
				}
				if (match)
				{
					found.Add(item);
				}
			}
			return new CertificatesClass(found);
		}

		public ICertificates2 Select(string Title, string DisplayString, bool bMultiSelect)
		{
			return this;
		}
	}

	public class StoreClass
	{
		private ICertificates2 certificates;

		public void Open(CAPICOM_STORE_LOCATION StoreLocation, string StoreName, CAPICOM_STORE_OPEN_MODE OpenMode)
		{
			X509Store store = new X509Store(StoreName, StoreLocation == CAPICOM_STORE_LOCATION.CAPICOM_LOCAL_MACHINE_STORE ? System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine : System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			try
			{
				X509Certificate2[] items = new X509Certificate2[store.Certificates.Count];
				store.Certificates.CopyTo(items, 0);
				this.certificates = new CertificatesClass(items);
			}
			finally
			{
				store.Close();
			}
		}

		public ICertificates Certificates
		{
			get
			{
				return this.certificates;
			}
		}
	}

	internal class RecipientsClass : IRecipients
	{
		internal readonly X509Certificate2Collection certificates = new X509Certificate2Collection();

		public void Add(ICertificate pVal)
		{
			this.certificates.Add(((CertificateClass)pVal).certificate);
		}
	}

	public class EnvelopedDataClass : EnvelopedData
	{
		private readonly RecipientsClass recipients = new RecipientsClass();

		// CAPICOM takes the content string as its own bytes (UTF-16).
		public string Content { get; set; }

		public IRecipients Recipients
		{
			get
			{
				return this.recipients;
			}
		}

		public string Encrypt(CAPICOM_ENCODING_TYPE EncodingType)
		{
			EnvelopedCms cms = new EnvelopedCms(new ContentInfo(Encoding.Unicode.GetBytes(this.Content ?? "")));
			cms.Encrypt(new CmsRecipientCollection(SubjectIdentifierType.IssuerAndSerialNumber, this.recipients.certificates));
			return Convert.ToBase64String(cms.Encode());
		}
	}
}

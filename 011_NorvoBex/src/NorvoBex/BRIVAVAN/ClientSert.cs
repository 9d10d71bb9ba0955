/*
 * Holds three values for one client certificate: an integer type, a common name and a CRL URL.
 * Each sits behind a plain get/set property with no checks, so any value, null included, is stored
 * and returned as given.
 */
using System.Runtime.CompilerServices;

namespace NorvoBex.BRIVAVAN
{
	public class ClientSert
	{
		private int certType;

		private string commonName;

		private string crlUrl;

		public int CertType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.certType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.certType = value;
			}
		}

		public string CommonName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.commonName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.commonName = value;
			}
		}

		public string CRLUrl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.crlUrl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.crlUrl = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClientSert()
		{
		}
	}
}

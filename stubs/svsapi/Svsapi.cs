// Stand-in for the vendor's svsapi client library (svsapi.Svsapi): only the members 011_NorvoBex calls.
// The vendor's library hands the PKCS#7 to its verification server; here .NET's SignedCms checks it locally.
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;

namespace svsapi
{
	public class Svsapi
	{
		private static readonly Svsapi instance = new Svsapi();

		private Svsapi()
		{
		}

		public static Svsapi GetInstance()
		{
			return instance;
		}

		/// <summary>Verifies an attached PKCS#7 signature: 0 when it verifies, -1 when it does not.</summary>
		public int P7Verify(byte[] p7)
		{
			try
			{
				SignedCms cms = new SignedCms();
				cms.Decode(p7);
				cms.CheckSignature(true);
				return 0;
			}
			catch (CryptographicException)
			{
				return -1;
			}
		}
	}
}

// Stand-in for the vendor's HaubenCa.dll (FormosaDll.DllInterface), with only the members
// ManagedSigning.AssemblySigningControl calls by reflection. The vendor's DLL asks its signature
// server at the host:port of the "HaubenCaServer" setting; this one asks the server stand-in
// (stubs/ServiceStandIn, POST /HaubenCa/VerifySignedData), which checks the signature for real.
// Through AlvoRioCA.EpDataVerify(32, OrgData, Cer, Ds) the arguments arrive as data, certificate
// (Base64 DER) and signature (Base64 PKCS#1 RSA-SHA1 over the UTF-8 bytes of data).
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace FormosaDll
{
	public class DllInterface
	{
		private string server;

		/// <summary>Keeps the server's address; returns the status VerifySignedData is handed back (0).</summary>
		public int DllInit(string host, int port)
		{
			this.server = "http://" + host + ":" + port + "/HaubenCa/VerifySignedData";
			return 0;
		}

		/// <summary>"true" when the server finds that the signature verifies, else "false".</summary>
		public string VerifySignedData(int flag, int option, string data, int dataLength, string certificate, string signature, int status)
		{
			if (this.server == null || status != 0)
			{
				throw new InvalidOperationException("DllInit has not connected to a server");
			}
			using (WebClient client = new WebClient())
			{
				NameValueCollection form = new NameValueCollection();
				form["data"] = data;
				form["cert"] = certificate;
				form["sign"] = signature;
				return Encoding.UTF8.GetString(client.UploadValues(this.server, form));
			}
		}
	}
}

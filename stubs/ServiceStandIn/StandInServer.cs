// Stand-in for the remote services that 011_NorvoBex's clients call. The real servers are not
// here; this one listens on 127.0.0.1 only and computes every answer from the request with .NET's
// X509Certificate2, RSA and SignedCms:
//  - Hunca SVS (SOAP, namespace http://service.hunan.com/): the operations the Hunca class calls.
//    Signatures are PKCS#1 RSA-SHA1 over the UTF-8 bytes of the data, certificates Base64 DER.
//    HuncaVerify answers 0 when the signature verifies (1 bad input, 2 bad signature, 3 certificate
//    out of date); HuncaVerifyLogin answers the certificate's serial number when it verifies, else "".
//    HuncaGetG's meaning is not known from its callers: it answers a SOAP fault.
//  - AGW (SOAP, http://service.agw): WS_P7Verify checks an attached PKCS#7 (and that its signer is
//    sigCert when one is given); result 0 and the signed content when it verifies.
//  - SNCA (SOAP, http://snca.CertificateAuthorityServices/): checkSNCAPKCS7Certificate answers true
//    when the PKCS#7 signature verifies and its signer's certificate is in its validity period.
//  - The certificate-state query (HTTP GET with data=Base64 of "deviceno=..&cerdn=..&company=.."):
//    answers Base64 of GB2312 XML CERTIFICATESTATE/STATUS: -1 when no registered certificate has that
//    serial number (deviceno) and subject (cerdn), 110 when it is out of date, 13 when valid, with
//    CERDISSTYPE 13 when company is empty or is the certificate's O=, else -1.
//  - HaubenCa server (HTTP POST /HaubenCa/VerifySignedData, form fields data, cert, sign): "true"
//    when the PKCS#1 RSA-SHA1 signature over data verifies with cert, else "false".
// Every other operation answers a SOAP fault.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ServiceStandIn
{
	public sealed class StandInServer : IDisposable
	{
		private const string HuncaNs = "http://service.hunan.com/";
		private const string AgwNs = "http://service.agw";
		private const string SncaNs = "http://snca.CertificateAuthorityServices/";

		private readonly HttpListener listener = new HttpListener();
		private readonly List<X509Certificate2> registered = new List<X509Certificate2>();
		private readonly Dictionary<string, string> userNames = new Dictionary<string, string>();
		private readonly List<string> savedSigns = new List<string>();
		private Thread thread;

		public StandInServer(int port)
		{
			this.Port = port;
			this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public int Port { get; private set; }

		/// <summary>Registers a certificate for the certificate-state query.</summary>
		public void Register(X509Certificate2 certificate)
		{
			lock (this.registered)
			{
				this.registered.Add(certificate);
			}
		}

		public void RegisterFolder(string folder)
		{
			foreach (string file in Directory.GetFiles(folder, "*.cer"))
			{
				byte[] raw = File.ReadAllBytes(file);
				try
				{
					this.Register(new X509Certificate2(raw));
				}
				catch (CryptographicException)
				{
					this.Register(new X509Certificate2(Convert.FromBase64String(Encoding.ASCII.GetString(raw))));
				}
			}
		}

		public void Start()
		{
			this.listener.Start();
			this.thread = new Thread(this.Serve) { IsBackground = true };
			this.thread.Start();
		}

		public void Dispose()
		{
			if (this.listener.IsListening)
			{
				this.listener.Stop();
			}
			this.listener.Close();
		}

		private void Serve()
		{
			while (this.listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(delegate { this.Answer(context); });
			}
		}

		private void Answer(HttpListenerContext context)
		{
			int status = 200;
			string contentType = "text/plain; charset=utf-8";
			string body;
			try
			{
				HttpListenerRequest request = context.Request;
				string text;
				using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
				{
					text = reader.ReadToEnd();
				}
				// The client appends data= without URL-encoding it, so the Base64 is read raw ('+' kept).
				int data = request.Url.Query.IndexOf("data=", StringComparison.Ordinal);
				if (request.HttpMethod == "GET" && data >= 0)
				{
					body = this.QueryCertificateState(request.Url.Query.Substring(data + 5).Split('&')[0]);
				}
				else if (request.Url.AbsolutePath.EndsWith("/HaubenCa/VerifySignedData", StringComparison.OrdinalIgnoreCase))
				{
					NameValueCollection form = HttpUtility.ParseQueryString(text);
					body = VerifyPkcs1(form["cert"], form["data"], form["sign"]) == 0 ? "true" : "false";
				}
				else
				{
					contentType = "text/xml; charset=utf-8";
					try
					{
						body = this.AnswerSoap(XDocument.Parse(text));
					}
					catch (Exception ex)
					{
						status = 500;
						body = SoapFault(ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				status = 500;
				body = ex.Message;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			context.Response.StatusCode = status;
			context.Response.ContentType = contentType;
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private string AnswerSoap(XDocument request)
		{
			XElement operation = request.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
			string ns = operation.Name.NamespaceName;
			string name = operation.Name.LocalName;
			Func<string, string> arg = delegate(string local)
			{
				XElement element = operation.Descendants().FirstOrDefault(e => e.Name.LocalName == local);
				return element == null ? null : element.Value;
			};
			if (ns == HuncaNs)
			{
				return SoapResponse(ns, name, new XElement("return", this.AnswerHunca(name, arg)));
			}
			XNamespace x = ns;
			if (ns == AgwNs && name == "WS_P7Verify")
			{
				string content;
				int result = VerifyPkcs7(arg("signedData"), arg("sigCert"), out content);
				return SoapResponse(ns, name, new XElement(x + "return", new XElement(x + "result", result), new XElement(x + "orgData", content)));
			}
			if (ns == SncaNs && name == "checkSNCAPKCS7Certificate")
			{
				string content;
				return SoapResponse(ns, name, new XElement(x + "return", VerifyPkcs7(arg("PKCS7Info"), null, out content) == 0 ? "true" : "false"));
			}
			throw new NotSupportedException(name + " is not answered by the stand-in");
		}

		private string AnswerHunca(string name, Func<string, string> arg)
		{
			switch (name)
			{
			case "HuncaGetSn":
				return Certificate(arg("arg0")).SerialNumber;
			case "HuncaGetSubject":
				return Certificate(arg("arg0")).Subject;
			case "HuncaGetIssuer":
				return Certificate(arg("arg0")).Issuer;
			case "HuncaBase64":
				return Convert.ToBase64String(Encoding.UTF8.GetBytes(arg("arg0") ?? ""));
			case "HuncaDecode":
				return Encoding.UTF8.GetString(Convert.FromBase64String(arg("arg0") ?? ""));
			case "HuncaGetRandom":
			{
				byte[] random = new byte[Convert.ToInt32(arg("arg0"))];
				using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				{
					rng.GetBytes(random);
				}
				return new string(random.Select(b => (char)('0' + b % 10)).ToArray());
			}
			case "HuncaVerify":
				return VerifyPkcs1(arg("arg0"), arg("arg1"), arg("arg2")).ToString();
			case "HuncaVerifyLogin":
				return VerifyPkcs1(arg("arg0"), arg("arg1"), arg("arg2")) == 0 ? Certificate(arg("arg0")).SerialNumber : "";
			case "HuncaRemainingDay":
				return ((int)Math.Floor((Certificate(arg("arg0")).NotAfter - DateTime.Now).TotalDays)).ToString();
			case "HuncaSaveSign":
				if (VerifyPkcs1(arg("arg0"), arg("arg1"), arg("arg2")) != 0)
				{
					return "";
				}
				lock (this.savedSigns)
				{
					this.savedSigns.Add(arg("arg3") + "\n" + arg("arg2"));
					return this.savedSigns.Count.ToString();
				}
			case "HuncaSetCAUserCert":
				lock (this.userNames)
				{
					this.userNames[arg("arg0") + "\n" + arg("arg2")] = arg("arg1");
				}
				return "true";
			case "HuncaGetUsername":
				lock (this.userNames)
				{
					string user;
					return this.userNames.TryGetValue(arg("arg0") + "\n" + arg("arg1"), out user) ? user : "";
				}
			default:
				throw new NotSupportedException(name + " is not answered by the stand-in");
			}
		}

		private string QueryCertificateState(string data)
		{
			NameValueCollection query = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(Convert.FromBase64String(data)));
			X509Certificate2 found;
			lock (this.registered)
			{
				found = this.registered.FirstOrDefault(c => string.Equals(c.SerialNumber, query["deviceno"], StringComparison.OrdinalIgnoreCase) && c.Subject == query["cerdn"]);
			}
			string status = "-1";
			string issueType = "-1";
			if (found != null)
			{
				status = DateTime.Now < found.NotBefore || DateTime.Now > found.NotAfter ? "110" : "13";
				string company = query["company"];
				if (string.IsNullOrEmpty(company) || found.Subject.Split(',').Any(p => p.Trim() == "O=" + company))
				{
					issueType = "13";
				}
			}
			XElement xml = new XElement("RESULT", new XElement("CERTIFICATESTATE", new XElement("STATUS", status), new XElement("CERDISSTYPE", issueType)));
			return Convert.ToBase64String(Encoding.GetEncoding("GB2312").GetBytes(xml.ToString(SaveOptions.DisableFormatting)));
		}

		private static X509Certificate2 Certificate(string base64)
		{
			return new X509Certificate2(Convert.FromBase64String(base64));
		}

		/// <summary>0 verified, 1 bad input, 2 bad signature, 3 certificate out of date.</summary>
		private static int VerifyPkcs1(string certificate, string data, string signature)
		{
			X509Certificate2 cert;
			byte[] sign;
			try
			{
				cert = Certificate(certificate);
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

		/// <summary>Same codes as VerifyPkcs1, plus 4 when the signer is not the expected certificate.</summary>
		private static int VerifyPkcs7(string pkcs7, string expectedSigner, out string content)
		{
			content = null;
			SignedCms cms = new SignedCms();
			try
			{
				cms.Decode(Convert.FromBase64String(pkcs7));
			}
			catch (Exception)
			{
				return 1;
			}
			try
			{
				cms.CheckSignature(true);
			}
			catch (CryptographicException)
			{
				return 2;
			}
			X509Certificate2 signer = cms.SignerInfos[0].Certificate;
			if (!string.IsNullOrEmpty(expectedSigner) && (signer == null || !signer.RawData.SequenceEqual(Convert.FromBase64String(expectedSigner))))
			{
				return 4;
			}
			if (signer == null || DateTime.Now < signer.NotBefore || DateTime.Now > signer.NotAfter)
			{
				return 3;
			}
			content = Encoding.UTF8.GetString(cms.ContentInfo.Content);
			return 0;
		}

		private static string SoapResponse(string ns, string operation, XElement result)
		{
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
			XNamespace x = ns;
			XElement response = new XElement(x + (operation + "Response"), new XAttribute(XNamespace.Xmlns + "ns", ns), result);
			return new XDeclaration("1.0", "utf-8", null) + new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName), new XElement(soap + "Body", response)).ToString(SaveOptions.DisableFormatting);
		}

		private static string SoapFault(string message)
		{
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
			return new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName), new XElement(soap + "Body", new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", message)))).ToString(SaveOptions.DisableFormatting);
		}
	}
}

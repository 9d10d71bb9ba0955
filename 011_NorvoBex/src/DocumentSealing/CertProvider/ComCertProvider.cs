/*
 * Wraps a COM component, created from a fixed class ID, behind the ArchiveFileBuilder overrides
 * for certificate lookup, signing, verification and session-key encryption. CAInit creates the
 * instance and stores it in comObject. The COM-backed methods reach that object through late-bound
 * InvokeMember calls by member name, and CAClose drops it. CAInit therefore has to succeed before
 * CertInit, GetCertSN, SignData and the other COM-backed methods run; DataVerifyOnServer is the
 * exception and creates the instance itself if none exists. The EpClient methods build page text
 * from table strings and a configured base path without touching the COM object.
 */
using System;
using System.Text;
using System.Web;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using NorvoBex;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml.Xsl;
using System.Configuration;
using System.Linq;
using System.Reflection;
using FileSealing;
namespace DocumentSealing.CertProvider
{
	/// <summary>
	/// Several overrides return fixed empty values and only the COM-backed ones depend on
	/// comObject.
	/// </summary>
	internal class ComCertProvider : ArchiveFileBuilder
	{
        /// <summary>
        /// Set by CAInit or DataVerifyOnServer and cleared by CAClose and the constructor. The
        /// other COM-backed methods dereference it without a null check, so calling them before
        /// CAInit throws NullReferenceException.
        /// </summary>
        private object comObject;
        /// <summary>
        /// Holds two empty strings from the constructor and is not reassigned in this class.
        /// </summary>
        private string[] progIds;
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override int CAInit(int mode)
		{
			try
			{
				// The mode argument is ignored. This returns 1 once the instance exists. If the
				// class ID is unknown or creation throws, the exception is swallowed, it returns
				// 0, and comObject keeps its previous value.
				Type comType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(9186)));
				comObject = Activator.CreateInstance(comType);
				return 1;
			}
			catch (Exception)
			{
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string[] GetProgID()
		{
			// Returns the field's own array, so a caller that writes into it changes what later
			// calls see.
			return progIds;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void CAClose()
		{
			comObject = null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int CertInit(int mode, string name, string password)
		{
			try
			{
				// The result of this first call is discarded, so only its effect on the COM object
				// matters; name and password are never passed to it. It runs before the second
				// call, whose result decides success.
				comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9262), BindingFlags.InvokeMethod, null, comObject, new object[1] { StringTable.StringTable.AxCC7KspBA(9286) }).ToString();
				string result = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9850), BindingFlags.InvokeMethod, null, comObject, new object[1] { StringTable.StringTable.AxCC7KspBA(9876) }).ToString();
				// Any non-empty string counts as success. An empty string returns 0. A null result
				// makes ToString throw, and that, like any COM failure, is caught and also returns
				// 0.
				if (!string.IsNullOrEmpty(result))
					return 1;
			}
			catch (Exception)
			{
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertSN()
		{
			// Unlike CAInit and CertInit, nothing here is caught, so a COM failure or a null
			// result reaches the caller as an exception.
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9960), BindingFlags.InvokeMethod, null, comObject, null).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertUnitName()
		{
			string unitName = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10002), BindingFlags.InvokeMethod, null, comObject, null).ToString();
			string subject = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10044), BindingFlags.InvokeMethod, null, comObject, null).ToString();
			string result = unitName;
			// The subject is upper-cased and searched for a table string. If it is found, the unit
			// name is split at '@' and the third piece is used, e.g. "a@b@c" gives "c". A name
			// with fewer than two '@' raises IndexOutOfRangeException.
			if (subject.ToUpper().Contains(StringTable.StringTable.AxCC7KspBA(10080)))
			{
				result = unitName.Split(new char[1] { '@' })[2];
				return result;
			}
			else
				return unitName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertValidDate()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10092), BindingFlags.InvokeMethod, null, comObject, null).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertDN(string name)
		{
			// The name argument is ignored. This calls the same COM member that GetCertUnitName
			// reads as the subject.
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10044), BindingFlags.InvokeMethod, null, comObject, null).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertConext()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10132), BindingFlags.InvokeMethod, null, comObject, null).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string SignData(string data, short flag)
		{
			// Fetches the certificate context through the same member GetCertConext uses, then
			// passes data, that context and the fixed values 0 and 1 to the signing member. The
			// flag argument is ignored.
			string certContext = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10132), BindingFlags.InvokeMethod, null, comObject, null).ToString();
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10158), BindingFlags.InvokeMethod, null, comObject, new object[4] { data, certContext, 0, 1 }).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerify(string data, string cert, string signature, short signType, string extra, short verifyType, short option)
		{
			// Only data and signature are passed, with 0. The cert, signType, extra, verifyType
			// and option arguments are unused. Convert.ToBoolean treats a COM true or any non-zero
			// number as verified.
			object verified = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10184), BindingFlags.InvokeMethod, null, comObject, new object[3] { data, signature, 0 });
			if (Convert.ToBoolean(verified))
				return StringTable.StringTable.AxCC7KspBA(3930);
			else
				return StringTable.StringTable.AxCC7KspBA(4034);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer(string data, string cert, string signature)
		{
			// Creates the COM object on demand with the same class ID as CAInit, so this method
			// works without CAInit. A creation failure propagates as an exception instead of
			// returning a code.
			if (comObject == null)
			{
				Type comType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(9186)));
				comObject = Activator.CreateInstance(comType);
			}
			object verified = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10184), BindingFlags.InvokeMethod, null, comObject, new object[3] { data, signature, 0 });
			if (Convert.ToBoolean(verified))
				return StringTable.StringTable.AxCC7KspBA(4034);
			else
				return StringTable.StringTable.AxCC7KspBA(3930);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertEncrypt()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10214), BindingFlags.InvokeMethod, null, comObject, null).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetEncryptSK(string key, string certFile)
		{
			// An existing certificate file is read as text and has five table-defined substrings
			// removed before use. Otherwise the certificate comes from the same COM member that
			// GetCertEncrypt calls. Both branches pass the key, the certificate and 0 to one
			// encryption member.
			if (File.Exists(certFile))
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(10238));
				string cert = File.ReadAllText(certFile).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "").Replace(StringTable.StringTable.AxCC7KspBA(1444), "");
				cert = cert.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
				cert = cert.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
				return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10286), BindingFlags.InvokeMethod, null, comObject, new object[3] { key, cert, 0 }).ToString();
			}
			else
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(10324));
				string encryptCert = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10214), BindingFlags.InvokeMethod, null, comObject, null).ToString();
				return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10286), BindingFlags.InvokeMethod, null, comObject, new object[3] { key, encryptCert, 0 }).ToString();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetDecryptSK(string encryptedKey)
		{
			// Passes the encrypted key with a fixed 0, and nothing is caught.
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10360), BindingFlags.InvokeMethod, null, comObject, new object[2] { encryptedKey, 0 }).ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS()
		{
			StringBuilder script = new StringBuilder();
			// The inherited UseCustomLayOut flag chooses between two line sets. Both start with
			// the same line built around basePath. Both share the four lines beginning at table
			// entry 13500 and the last two lines, and differ in the middle block and in the text
			// after the second basePath. A missing setting makes basePath null, which concatenates
			// as empty text.
			if (UseCustomLayOut)
			{
				string basePath = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(10398)];
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(10428) + basePath + StringTable.StringTable.AxCC7KspBA(10576));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(10748));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(11038));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(11578));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(11830));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(12082));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(12364));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(12660));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(12936));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(13164));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(13500));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(13834));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(14270));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(14704));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(15046) + basePath + StringTable.StringTable.AxCC7KspBA(15204));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(15688));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(15878));
			}
			else
			{
				string basePath = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(10398)];
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(10428) + basePath + StringTable.StringTable.AxCC7KspBA(10576));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(16034));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(16402));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(17046));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(17390));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(17738));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(18128));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(18504));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(18860));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(19166));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(13500));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(13834));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(14270));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(14704));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(15046) + basePath + StringTable.StringTable.AxCC7KspBA(19650));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(15688));
				script.AppendLine(StringTable.StringTable.AxCC7KspBA(15878));
			}
			return script;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientObj()
		{
			StringBuilder script = new StringBuilder();
			// Always returns the same two table lines and does not depend on configuration or the
			// COM object.
			script.AppendLine(StringTable.StringTable.AxCC7KspBA(20130));
			script.AppendLine(StringTable.StringTable.AxCC7KspBA(20334));
			return script;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS4JS()
		{
			// Returns a new empty builder on each call.
			StringBuilder script = new StringBuilder();
			return script;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string EpClientAxdName()
		{
			return "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ZhengShuType()
		{
			// Returns a fixed table string that identifies this provider's certificate type to
			// callers.
			return StringTable.StringTable.AxCC7KspBA(20550);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetServerCer()
		{
			return "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer2(string data, string cert, string signature)
		{
			// Returns an empty string without contacting the COM object, whatever the arguments.
			// SignDataOnServer, GetRandomData and GetServerCer behave the same way.
			return "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string SignDataOnServer(string data, short flag)
		{
			return "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetRandomData(int length)
		{
			return "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComCertProvider()
		{
			comObject = null;
			// Both entries are empty strings, and GetProgID returns this array.
			progIds = new string[2] { "", "" };
		}
	}
}

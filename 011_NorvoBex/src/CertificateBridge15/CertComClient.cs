/*
 * Adapts a COM component, created late-bound from a class ID, to the certificate operations the
 * base class defines, invoking each COM method by reflection with method names and arguments
 * looked up in StringTable by number. CAInit must create comObject before the certificate, signing
 * and key members run, since they dereference it without a null check; only DataVerifyOnServer
 * creates it itself. CertInit and SignData share the initialized flag so the COM initialization
 * call repeats until it reports success. CertInit and GetEncryptSK fill certificateInfo once and
 * reuse it. Several members return empty results without touching the COM object.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Web;
using System.IO;
using System.Management;
using System.Security.Cryptography;

namespace CertificateBridge15
{
	class CertComClient: FileSealing.ArchiveFileBuilder
	{
		public override string[] GetProgID()
		{
			// Returns the field array itself, so callers see the two-element array built in the
			// constructor.
			return progIds;
		}

		/// <summary>
		/// Returns 1 once the COM object exists and 0 when the GUID string cannot be parsed, the
		/// class is not registered or creation fails; the catch swallows every one of these.
		/// </summary>
		public override int CAInit(int flag)
		{

			try
			{

				Type type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(904666)));
				comObject = Activator.CreateInstance(type);
				return 1;
			}
			catch
			{
				return 0;
			}
		}

		public override void CAClose()
		{
			// After this, members that call the COM object throw NullReferenceException from
			// comObject.GetType() until CAInit runs again, except DataVerifyOnServer, which
			// recreates it.
			comObject = null;
		}

		public override int CertInit(int flag, string username, string password)
		{
			try
			{

				// When the init call returns something that converts to false, initialized stays
				// false and the next CertInit retries it; a result Convert.ToBoolean cannot
				// convert throws and lands in the catch, giving 0.
				if (initialized == false)
				{
					initialized = Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79500), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
				}

				// The constructor sets certificateInfo to "", so the first call fetches it; an
				// empty COM result is fetched again on the next call.
				if (string.IsNullOrEmpty(certificateInfo))
				{
					certificateInfo = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
				}

				return 1;
			}
			catch (Exception)
			{

				return 0;
			}
		}

		public override string GetCertSN()
		{
			// GetCertSN, GetCertUnitName, GetCertValidDate, GetCertDN and GetCertConext all call
			// the same COM method and differ only in the selector argument; a null COM result
			// throws on ToString.
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(178) }).ToString();
		}


		public override string GetCertUnitName()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79624) }).ToString();
		}

		public override string GetCertValidDate()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79646) }).ToString();
		}

		public override string GetCertDN(string field)
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79670) }).ToString();
		}

		public override string GetCertConext()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79690) }).ToString();
		}

		public override string SignData(string data, short mode)
		{
			// Same lazy initialization as CertInit, but without a try block, so COM failures here
			// reach the caller as exceptions.
			if (initialized == false)
			{

				initialized = Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79500), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
			}
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79716), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { data, StringTable.StringTable.AxCC7KspBA(79744), false }).ToString();
		}

		public override string DataVerify(string data, string cert, string signedData, short type, string extra, short optionA, short optionB)
		{
			try
			{
				// First asks the COM object for a value through the same selector call
				// GetDecryptSK uses, then passes it with signedData to the verification method and
				// maps the boolean result to one of two strings.
				string ss = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(503710) }).ToString();
				object sobj = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79758), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { signedData, ss });
				if (Convert.ToBoolean(sobj))
				{
					return StringTable.StringTable.AxCC7KspBA(3930);
				}
				else
				{
					return StringTable.StringTable.AxCC7KspBA(4034);
				}
			}
			catch
			{
				// Any exception, including a null comObject, yields the same string as a false
				// verification.
				return StringTable.StringTable.AxCC7KspBA(4034);
			}
		}

		public override string DataVerifyOnServer(string data, string cert, string signedData)
		{
			try
			{
				// Creates the COM object when it is null, so this method works without a prior
				// CAInit; the new object stays in the field for later calls.
				if (comObject == null)
				{
					Type type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(904666)));
					comObject = Activator.CreateInstance(type);
				}

				string ss = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(503710) }).ToString();
				object sobj = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79758), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { signedData, ss });
				if (Convert.ToBoolean(sobj))
				{
					return StringTable.StringTable.AxCC7KspBA(4034);
				}
				else
				{
					return StringTable.StringTable.AxCC7KspBA(3930);
				}
			}
			catch (Exception)
			{
				// Exceptions return the same string as a false verification result in this method.
				return StringTable.StringTable.AxCC7KspBA(3930);
			}
		}

		public override string GetCertEncrypt()
		{
			return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79834), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79690) }).ToString();
		}

		public override string GetEncryptSK(string key, string certPath)
		{
			// With an existing file, its text goes to one COM method together with key; without
			// one, a different COM method receives key alone. Each branch writes its own log entry
			// and makes sure certificateInfo is cached first.
			if (File.Exists(certPath))
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(904742));
				// Replace removes every occurrence of each substring, applied in sequence to the
				// whole file text.
				string sCertbase64 = File.ReadAllText(certPath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
				sCertbase64 = sCertbase64.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
				sCertbase64 = sCertbase64.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
				if (string.IsNullOrEmpty(certificateInfo))
				{
					certificateInfo = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
				}
				object sobj = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79908), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { sCertbase64, StringTable.StringTable.AxCC7KspBA(90964), key, StringTable.StringTable.AxCC7KspBA(79972) });
				return sobj.ToString();
			}
			else
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(904778));
				if (string.IsNullOrEmpty(certificateInfo))
				{
					certificateInfo = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
				}
				object sobj = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(80012), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { key, StringTable.StringTable.AxCC7KspBA(79972) });
				return sobj.ToString();
			}
		}

		public override string GetDecryptSK(string encryptedKey)
		{
			string ss = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(503710) }).ToString();
			// The value fetched on the previous line is passed together with encryptedKey; a null
			// COM result throws on ToString.
			object sobj = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(80062), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { encryptedKey, ss });
			return sobj.ToString();
		}

		public override System.Text.StringBuilder EpClientJS()
		{
			StringBuilder sb = new StringBuilder();
			// Both branches emit the same first four and last six entries and differ in the nine
			// entries between them; AppendLine puts each entry on its own line.
			if (UseCustomLayOut)
			{
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(80112));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(91034));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(91284));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(80728));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(904814));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(905142));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(905456));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(905758));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(906092));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(906358));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(906486));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(906752));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(907064));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(907388));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(907878));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(908306));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(908804));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(909124));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(909598));
			}
			else
			{
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(80112));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(91034));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(91284));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(80728));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(909790));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(910196));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(910592));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(910988));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(911418));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(793344));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(911776));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(912120));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(912512));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(907388));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(907878));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(908306));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(908804));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(909124));
				sb.AppendLine(StringTable.StringTable.AxCC7KspBA(909598));
			}
			return sb;
		}
		public override System.Text.StringBuilder EpClientObj()
		{
			StringBuilder sb = new StringBuilder();
			// Two fixed entries, each on its own line.
			sb.AppendLine(StringTable.StringTable.AxCC7KspBA(912988));
			sb.AppendLine(StringTable.StringTable.AxCC7KspBA(96280));
			return sb;
		}

		/// <summary>
		/// Returns an empty builder, so callers get no content from this member.
		/// </summary>
		public override System.Text.StringBuilder EpClientJS4JS()
		{
			StringBuilder sb = new StringBuilder();
			return sb;
		}


		/// <summary>
		/// Returns an empty name.
		/// </summary>
		public override string EpClientAxdName()
		{
			return "";
		}

		public override string ZhengShuType()
		{
			return StringTable.StringTable.AxCC7KspBA(20550);
		}

		/// <summary>
		/// This member and the three after it return "" without calling the COM object.
		/// </summary>
		public override string GetServerCer()
		{
			return "";
		}
		public override string DataVerifyOnServer2(string data, string cert, string signedData)
		{
			return "";
		}

		public override string SignDataOnServer(string data, short mode)
		{
			return "";
		}

		public override string GetRandomData(int length)
		{
			return "";
		}



		/// <summary>
		/// Set by the constructor to two empty strings and handed out by GetProgID.
		/// </summary>
		string[] progIds;
		/// <summary>
		/// Null until CAInit or DataVerifyOnServer creates it, and reset to null by CAClose.
		/// </summary>
		object comObject;
		/// <summary>
		/// Becomes true only when the COM initialization call returns a value that converts to
		/// true; nothing in this class sets it back to false.
		/// </summary>
		bool initialized;
		/// <summary>
		/// Starts as "" so the first CertInit or GetEncryptSK call fills it from the COM object.
		/// </summary>
		string certificateInfo;
		public CertComClient()
		{
			progIds = new string[] { "", "" };
			comObject = null;
			initialized = false;
			certificateInfo = "";
		}
	}
}

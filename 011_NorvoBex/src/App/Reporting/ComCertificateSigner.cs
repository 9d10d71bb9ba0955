/*
 * Wraps a COM signing component, created from a fixed CLSID, to implement the ArchiveFileBuilder
 * certificate operations through late-bound InvokeMember calls. CAInit creates the COM instance,
 * and CertInit initialises the card and caches the sign and encrypt certificate contexts. The
 * getters, SignData and the encrypt and decrypt calls then use those cached contexts or call into
 * the same instance. Verification results become "0"/"1" strings, and the page-markup builders
 * assemble client script lines from string-table entries.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Reporting
{
	internal class ComCertificateSigner : FileSealing.ArchiveFileBuilder
	{
		public override string[] GetProgID()
		{
			return this.progIds;
		}

		/// <summary>
		/// Returns 1 once the COM instance exists and 0 if the type lookup or activation throws.
		/// Members that call into comObject, other than DataVerifyOnServer, need this call first,
		/// since they throw while it is null.
		/// </summary>
		public override int CAInit(int iType)
		{
			int result;
			try
			{
				Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid("1E891A70-68FF-46ba-80F1-3B6B30CBC464"));
				this.comObject = Activator.CreateInstance(typeFromCLSID);
				result = 1;
			}
			catch
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Drops only the COM reference; the cached context strings stay, and COM-calling members
		/// throw until CAInit runs again.
		/// </summary>
		public override void CAClose()
		{
			this.comObject = null;
		}

		/// <summary>
		/// Initialises the card, then caches context index 0 as the sign context and index 1 as the
		/// encrypt context. Any exception returns 0; if the second lookup fails, the sign context
		/// is already updated while the encrypt context keeps its earlier value. The card type,
		/// container and PIN are not passed on.
		/// </summary>
		public override int CertInit(int iCardType, string sContainer, string sPin)
		{
			int result;
			try
			{
				this.comObject.GetType().InvokeMember("InitCardCSP", BindingFlags.InvokeMethod, null, this.comObject, null);
				this.signCertContext = this.comObject.GetType().InvokeMember("GetCertContext", BindingFlags.InvokeMethod, null, this.comObject, new object[]
				{
					0
				}).ToString();
				this.encryptCertContext = this.comObject.GetType().InvokeMember("GetCertContext", BindingFlags.InvokeMethod, null, this.comObject, new object[]
				{
					1
				}).ToString();
				result = 1;
			}
			catch (Exception)
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Each certificate getter queries the cached sign context and differs only in the selector
		/// number passed to GetCertInfoByOid, returning the COM result as a string.
		/// </summary>
		public override string GetCertSN()
		{
			return this.comObject.GetType().InvokeMember("GetCertInfoByOid", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				this.signCertContext,
				5
			}).ToString();
		}

		public override string GetCertUnitName()
		{
			return this.comObject.GetType().InvokeMember("GetCertInfoByOid", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				this.signCertContext,
				2
			}).ToString();
		}

		public override string GetCertValidDate()
		{
			return this.comObject.GetType().InvokeMember("GetCertInfoByOid", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				this.signCertContext,
				4
			}).ToString();
		}

		/// <summary>
		/// The certContext argument is not used; the sign context cached by CertInit is queried
		/// instead.
		/// </summary>
		public override string GetCertDN(string certContext)
		{
			return this.comObject.GetType().InvokeMember("GetCertInfoByOid", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				this.signCertContext,
				1
			}).ToString();
		}

		public override string GetCertConext()
		{
			return this.signCertContext;
		}

		/// <summary>
		/// Signs per_data with the cached sign context; iType is not forwarded, and the trailing 0
		/// and 1 are fixed arguments.
		/// </summary>
		public override string SignData(string per_data, short iType)
		{
			return this.comObject.GetType().InvokeMember("SignDataCSP", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				per_data,
				this.signCertContext,
				0,
				1
			}).ToString();
		}

		/// <summary>
		/// Only ori_data and cert_context reach the COM verifier. A COM result of "0" is reported
		/// as "1"; any other result, an empty one or an exception yields "0".
		/// </summary>
		public override string DataVerify(string ori_data, string cert_sn, string cert_context, short flag, string signed_msg, short base64_flag, short local_flag)
		{
			string result;
			try
			{
				string text = this.comObject.GetType().InvokeMember("VerifyDataSignCSP", BindingFlags.InvokeMethod, null, this.comObject, new object[]
				{
					ori_data,
					cert_context,
					0
				}).ToString();
				if (!string.IsNullOrEmpty(text) && text == "0")
				{
					result = "1";
				}
				else
				{
					result = "0";
				}
			}
			catch
			{
				result = "0";
			}
			return result;
		}

		/// <summary>
		/// Uses the opposite convention to DataVerify: a COM result of "0" returns "0", and
		/// anything else, including an exception, returns "1". It creates the COM instance itself
		/// when comObject is null and re-runs InitCardCSP before verifying, so it works without a
		/// prior CAInit.
		/// </summary>
		public override string DataVerifyOnServer(string ori_data, string cert_sn, string cert_context)
		{
			string result;
			try
			{
				if (this.comObject == null)
				{
					Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid("1E891A70-68FF-46ba-80F1-3B6B30CBC464"));
					this.comObject = Activator.CreateInstance(typeFromCLSID);
				}
				this.comObject.GetType().InvokeMember("InitCardCSP", BindingFlags.InvokeMethod, null, this.comObject, null);
				string text = this.comObject.GetType().InvokeMember("VerifyDataSignCSP", BindingFlags.InvokeMethod, null, this.comObject, new object[]
				{
					ori_data,
					cert_context,
					0
				}).ToString();
				if (!string.IsNullOrEmpty(text) && text == "0")
				{
					result = "0";
				}
				else
				{
					result = "1";
				}
			}
			catch (Exception)
			{
				result = "1";
			}
			return result;
		}

		public override string GetCertEncrypt()
		{
			return this.encryptCertContext;
		}

		/// <summary>
		/// When a file exists at path, its certificate text is reduced to the bare body and used
		/// for encryption. Otherwise the card is reinitialised, encryptCertContext is overwritten
		/// with a fresh index-1 context, and that context is used.
		/// </summary>
		public override string GetEncryptSK(string ori_data, string path)
		{
			if (File.Exists(path))
			{
				this.WriteWebLog(StringTable.StringTable.Get(763606));
				string text = File.ReadAllText(path);
				string oldValue = "-----BEGIN CERTIFICATE-----";
				string text2 = "-----END CERTIFICATE-----";
				// For a file holding "-----BEGIN CERTIFICATE-----\r\nMIIB\r\n-----END
				// CERTIFICATE-----", these replacements leave "MIIB", which is passed where a
				// context would otherwise go.
				text = text.Replace(oldValue, string.Empty).Replace(text2, string.Empty);
				text = text.Replace("\r", string.Empty);
				text = text.Replace("\n", string.Empty);
				return this.comObject.GetType().InvokeMember("PKCS7EncryptByCert", BindingFlags.InvokeMethod, null, this.comObject, new object[]
				{
					ori_data,
					text,
					0
				}).ToString();
			}
			this.WriteWebLog(StringTable.StringTable.Get(763692));
			this.comObject.GetType().InvokeMember("InitCardCSP", BindingFlags.InvokeMethod, null, this.comObject, null);
			this.encryptCertContext = this.comObject.GetType().InvokeMember("GetCertContext", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				1
			}).ToString();
			return this.comObject.GetType().InvokeMember("PKCS7EncryptByCert", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				ori_data,
				this.encryptCertContext,
				0
			}).ToString();
		}

		/// <summary>
		/// No cached context is passed, so decryption depends on whatever state the COM object
		/// holds.
		/// </summary>
		public override string GetDecryptSK(string ori_data)
		{
			return this.comObject.GetType().InvokeMember("PKCS7DecryptByCtx", BindingFlags.InvokeMethod, null, this.comObject, new object[]
			{
				ori_data,
				0
			}).ToString();
		}

		/// <summary>
		/// Both branches append 19 string-table entries, one per line, with the set chosen by
		/// UseCustomLayOut. They share the first two entries, the eleventh and the last seven, and
		/// differ in the rest.
		/// </summary>
		public override StringBuilder EpClientJS()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (this.UseCustomLayOut)
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(763728));
				stringBuilder.AppendLine(StringTable.StringTable.Get(763816));
				stringBuilder.AppendLine(StringTable.StringTable.Get(764170));
				stringBuilder.AppendLine(StringTable.StringTable.Get(764482));
				stringBuilder.AppendLine(StringTable.StringTable.Get(764786));
				stringBuilder.AppendLine(StringTable.StringTable.Get(765012));
				stringBuilder.AppendLine(StringTable.StringTable.Get(765240));
				stringBuilder.AppendLine(StringTable.StringTable.Get(394292));
				stringBuilder.AppendLine(StringTable.StringTable.Get(765504));
				stringBuilder.AppendLine(StringTable.StringTable.Get(765754));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766054));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766340));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766650));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766986));
				stringBuilder.AppendLine(StringTable.StringTable.Get(767422));
				stringBuilder.AppendLine(StringTable.StringTable.Get(767892));
				stringBuilder.AppendLine(StringTable.StringTable.Get(768202));
				stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
				stringBuilder.AppendLine(StringTable.StringTable.Get(768524));
			}
			else
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(763728));
				stringBuilder.AppendLine(StringTable.StringTable.Get(763816));
				stringBuilder.AppendLine(StringTable.StringTable.Get(768708));
				stringBuilder.AppendLine(StringTable.StringTable.Get(769098));
				stringBuilder.AppendLine(StringTable.StringTable.Get(769480));
				stringBuilder.AppendLine(StringTable.StringTable.Get(769798));
				stringBuilder.AppendLine(StringTable.StringTable.Get(770122));
				stringBuilder.AppendLine(StringTable.StringTable.Get(207356));
				stringBuilder.AppendLine(StringTable.StringTable.Get(485394));
				stringBuilder.AppendLine(StringTable.StringTable.Get(770480));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766054));
				stringBuilder.AppendLine(StringTable.StringTable.Get(770860));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766650));
				stringBuilder.AppendLine(StringTable.StringTable.Get(766986));
				stringBuilder.AppendLine(StringTable.StringTable.Get(767422));
				stringBuilder.AppendLine(StringTable.StringTable.Get(767892));
				stringBuilder.AppendLine(StringTable.StringTable.Get(768202));
				stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
				stringBuilder.AppendLine(StringTable.StringTable.Get(768524));
			}
			return stringBuilder;
		}

		/// <summary>
		/// Builds a fixed three-entry block from the string table, with no layout choice.
		/// </summary>
		public override StringBuilder EpClientObj()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(StringTable.StringTable.Get(771316));
			stringBuilder.AppendLine(StringTable.StringTable.Get(67060));
			stringBuilder.AppendLine(StringTable.StringTable.Get(170770));
			return stringBuilder;
		}

		/// <summary>
		/// This method and EpClientAxdName return empty values rather than raising an error.
		/// </summary>
		public override StringBuilder EpClientJS4JS()
		{
			return new StringBuilder();
		}

		public override string EpClientAxdName()
		{
			return "";
		}

		/// <summary>
		/// Returns one fixed string-table entry.
		/// </summary>
		public override string ZhengShuType()
		{
			return StringTable.StringTable.Get(20550);
		}

		/// <summary>
		/// The server-certificate, second server-verify, server-sign and random-data members return
		/// empty strings without touching the COM object.
		/// </summary>
		public override string GetServerCer()
		{
			return "";
		}

		public override string DataVerifyOnServer2(string ori_data, string cert_sn, string cert_context)
		{
			return "";
		}

		public override string SignDataOnServer(string per_data, short iType)
		{
			return "";
		}

		public override string GetRandomData(int length)
		{
			return "";
		}

		/// <summary>
		/// Starts with no COM instance and empty contexts; the two ProgID entries set here are
		/// empty strings.
		/// </summary>
		public ComCertificateSigner()
		{
			this.progIds = new string[]
			{
				"",
				""
			};
			this.comObject = null;
			this.signCertContext = "";
			this.encryptCertContext = "";
		}

		/// <summary>
		/// GetProgID returns this array itself, so callers that change its elements change it here
		/// too.
		/// </summary>
		private string[] progIds;

		/// <summary>
		/// Late-bound COM instance: null until CAInit or DataVerifyOnServer creates it, and null
		/// again after CAClose.
		/// </summary>
		private object comObject;

		/// <summary>
		/// Set from context index 0 by CertInit; read by the certificate getters, GetCertConext and
		/// SignData.
		/// </summary>
		private string signCertContext;

		/// <summary>
		/// Set from context index 1 by CertInit and by the card branch of GetEncryptSK; returned by
		/// GetCertEncrypt.
		/// </summary>
		private string encryptCertContext;
	}
}

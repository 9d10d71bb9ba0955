/*
 * Adapts the AxAXSecurity component to the ArchiveFileBuilder contract for certificate lookup,
 * signing, verification, encryption, decryption and client script output. CAInit must run first:
 * it creates a SecurityDevice, keeps it for CAClose to dispose, and stores its PZdMNH4wgr as the
 * security object every certificate method calls. Both fields are static, so all instances share
 * one device. Several methods build a certificate path from a string-table prefix plus a field
 * parsed from GetCertInfo(1), use that certificate, then call OpenCert on it again with mode 1.
 */
using System;
using System.Text;
using XhFRWsxBu3PIPfvupLY;
using AxAXSECURITYLib.JL;

namespace CertificateService
{
	class CertificateProvider3 : FileSealing.ArchiveFileBuilder
	{
		private string[] progIds;
		/// <summary>
		/// Stays null until CAInit succeeds, so any certificate method called before it throws
		/// NullReferenceException.
		/// </summary>
		private static AxAXSecurity security = null;

		public CertificateProvider3()
		{
			// GetProgID returns this same array instance, so a caller that changes it changes what
			// later calls see.
			progIds = new string[] { StringTable.StringTable.AxCC7KspBA(121052), StringTable.StringTable.AxCC7KspBA(391410) };
		}

		public override string[] GetProgID()
		{
			return progIds;
		}

		public override int CAInit(int d)
		{
			try
			{
				SecurityDevice device = securityDevice = new SecurityDevice();
				security = device.PZdMNH4wgr;
				return 1;
			}
			catch (Exception e)
			{
				// Any failure while creating the device is shown to the user and reported as 0; 1
				// means success.
				System.Windows.Forms.MessageBox.Show(e.Message);
				return 0;
			}
		}

		public override int CertInit(int d, string e, string m)
		{
			// Returns 1 only when OpenCert(0, "", 1) reports true.
			if (!security.OpenCert(0, "", 1))
			{
				return 0;
			}
			return 1;
		}
		private static SecurityDevice securityDevice = null;

		public override void CAClose()
		{
			if (securityDevice != null)
			{
				securityDevice.Dispose();
				// Clearing the field makes a second CAClose call do nothing.
				securityDevice = null;
			}
		}

		public string GetCertInfoField(string fieldName)
		{
			string certInfo = security.GetCertInfo(1, "");
			return GetCommaSeparatedValue(certInfo, fieldName);
		}

		/// <summary>
		/// Example: "CN=A, O=B=C" with field "O" splits on commas into "CN=A" and " O=B=C"; the
		/// second split stops at the first '=', and the trimmed " O" matches, so "B=C" is returned.
		/// A missing field gives "", and a value containing a comma is cut at it.
		/// </summary>
		private static string GetCommaSeparatedValue(string certInfo, string field)
		{
			foreach (string part in certInfo.Split(','))
			{
				string[] pair = part.Split(new char[] { '=' }, 2);
				if (pair.Length == 2 && pair[0].Trim() == field)
				{
					return pair[1].Trim();
				}
			}
			return "";
		}

		public override string GetCertSN()
		{
			// The same path is built in SignData, GetCertEncrypt and GetEncryptSK; the serial is
			// read with GetCertInfo(2) after opening it.
			string filePath = StringTable.StringTable.AxCC7KspBA(141160) + GetCertInfoField(StringTable.StringTable.AxCC7KspBA(141160));
			security.OpenCert(1, filePath, 1);
			return security.GetCertInfo(2, "");
		}

		public override string GetCertUnitName()
		{
			return GetCertInfoField(StringTable.StringTable.AxCC7KspBA(141160));
		}

		public override string GetCertValidDate()
		{
			return security.GetCertEndDate();
		}

		public override string GetCertDN(string strSN)
		{
			return StringTable.StringTable.AxCC7KspBA(580412);
		}

		public override string GetCertConext()
		{
			return security.GetCertInfo(5, "");
		}

		public override string SignData(string input, short InputType)
		{
			string filePath = StringTable.StringTable.AxCC7KspBA(141160) + GetCertInfoField(StringTable.StringTable.AxCC7KspBA(141160));
			// The signer must be set before SignString; the certificate is then opened again with
			// mode 1, as GetCertSN does.
			security.SetSignerCert(1, filePath);
			string signString = security.SignString(input, false);
			security.OpenCert(1, filePath, 1);
			return signString;
		}

		public override string DataVerify(string wSRCert, string wCaInfo, string strb64SinggedData, short strb64SinggedDataType, string strb64PlainData, short Original, short Verify)
		{
			string str = "";
			// Only a Verify value of 1 makes the check use the original data.
			bool UseOriginal = Verify == 1;
			if (security.VerifyString(strb64SinggedData, false, UseOriginal, wSRCert))
			{
				// A passing check gives string-table entry 3930; a failing one gives an empty
				// string.
				str = StringTable.StringTable.AxCC7KspBA(3930);
			}
			return str;
		}

		public override string GetCertEncrypt()
		{
			string filePath = StringTable.StringTable.AxCC7KspBA(141160) + GetCertInfoField(StringTable.StringTable.AxCC7KspBA(141160));
			// Opened with mode 2; if that fails the method returns "" at once and skips the mode 1
			// reopen.
			if (!security.OpenCert(1, filePath, 2))
			{
				return "";
			}
			string str = security.GetCertInfo(5, "");
			security.OpenCert(1, filePath, 1);
			return str;
		}

		public override string GetEncryptSK(string dataSourceString, string pfxCertPath)
		{
			string encryptedResult;
			// An existing pfx file selects public-key encryption with that file's content, after
			// clearing all earlier cert encodes; otherwise the certificate at the derived path is
			// added as recipient.
			if (System.IO.File.Exists(pfxCertPath))
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(580526));
				string certContent = NorvoBex.ComFunction.GetCertContent(pfxCertPath);
				security.RemoveAllCertEncodes();
				security.AddCertEncode(certContent);
				encryptedResult = security.PubKeyEncryptString(dataSourceString);
			}
			else
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(580554));
				string filePath = StringTable.StringTable.AxCC7KspBA(141160) + GetCertInfoField(StringTable.StringTable.AxCC7KspBA(141160));
				security.AddRecipientCert(1, filePath);
				encryptedResult = security.EncryptString(dataSourceString);
			}
			return encryptedResult;
		}

		public override string GetDecryptSK(string strb64Encrypted)
		{
			return security.DecryptString(strb64Encrypted);
		}

		public override string DataVerifyOnServer(string data, string signature, string certificate)
		{
			try
			{
				// The catch only runs if this lookup itself throws, giving entry 3930 instead of
				// 4034.
				return StringTable.StringTable.GetString(4034);
			}
			catch (Exception)
			{
				return StringTable.StringTable.GetString(3930);
			}
		}

		public override StringBuilder EpClientJS()
		{
			StringBuilder script = new StringBuilder();
			int[] lineIds;
			// Both lists hold 17 ids and share several entries; each id becomes one script line,
			// in list order.
			if (UseCustomLayOut)
			{
				lineIds = new int[] { 913210, 913548, 913930, 914336, 914694, 272806, 915128, 273068, 915730, 916012,
					916406, 916768, 917212, 917624, 918000, 918416, 61828 };
			}
			else
			{
				lineIds = new int[] { 913210, 918628, 919090, 919576, 920028, 920560, 920920, 921602, 921930, 922296,
					916406, 916768, 917212, 917624, 922842, 918416, 61828 };
			}
			foreach (int lineId in lineIds)
			{
				script.AppendLine(StringTable.StringTable.GetString(lineId));
			}
			return script;
		}

		public override StringBuilder EpClientObj()
		{
			StringBuilder script = new StringBuilder();
			// Three string-table lines are appended in this fixed order.
			script.AppendLine(StringTable.StringTable.GetString(923260));
			script.AppendLine(StringTable.StringTable.GetString(67060));
			script.AppendLine(StringTable.StringTable.GetString(170770));
			return script;
		}

		public override string EpClientAxdName()
		{
			return "";
		}

		public override string ZhengShuType()
		{
			return StringTable.StringTable.GetString(20550);
		}

		public override StringBuilder EpClientJS4JS()
		{
			StringBuilder strBuilder = new StringBuilder();
			return strBuilder;
		}

		public override string GetServerCer()
		{
			return "";
		}

		public override string DataVerifyOnServer2(string SealVersion, string CertSn, string baseData)
		{
			return "";
		}

		public override string SignDataOnServer(string input, short InputType)
		{
			return "";
		}

		/// <summary>
		/// The requested length has no effect; the result is always an empty string.
		/// </summary>
		public override string GetRandomData(int ilength)
		{
			return "";
		}
	}
}

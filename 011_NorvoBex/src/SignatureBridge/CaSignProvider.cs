/*
 * Adapts an ActiveX certificate control to the signing interface that ArchiveFileBuilder declares,
 * so callers can sign, verify, read certificate details and wrap or unwrap keys. CAInit must run
 * first: it creates the host form and takes that form's signControl as ActiveControl, and every
 * later call goes through that control. Most methods follow one pattern: set a certificate filter,
 * select a key store, and only when that selection reports true read or produce a value; otherwise
 * they return an empty string. Server-side verification instead goes through a COM object created
 * by CLSID and cached in serverVerifier.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxCallaLix2;
using NorvoBex.GDZQCA;
using FileSealing;
using System.Runtime.CompilerServices;

namespace SignatureBridge
{
	internal class CaSignProvider : ArchiveFileBuilder
	{
		/// <summary>
		/// COM object for server-side verification, created on the first DataVerifyOnServer call
		/// and reused after that.
		/// </summary>
		private object serverVerifier;

		/// <summary>
		/// Filter applied before every signing-certificate lookup. It is loaded from StringTable in
		/// the constructor.
		/// </summary>
		private string signCertFilter;

		/// <summary>
		/// Filter used when selecting the encryption certificate, for both the plain and the P1
		/// key-store calls.
		/// </summary>
		private string encryptCertFilter;

		/// <summary>
		/// Null until CAInit succeeds and again after CAClose. While it is null, the methods that
		/// use it throw, except CertInit, which catches the exception and returns 0.
		/// </summary>
		public CertControl ActiveControl;

		/// <summary>
		/// Keeps the form that owns the control, so the form stays referenced while ActiveControl
		/// is in use.
		/// </summary>
		private Form1 hostForm;

		private string[] progIds;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string[] GetProgID()
		{
			return progIds;
		}

		/// <summary>
		/// Returns 1 once the form is built and its control is taken, and 0 after showing the
		/// exception message in a message box. The type argument is not read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int CAInit(int type)
		{
			int result;
			try
			{
				hostForm = new Form1();
				ActiveControl = hostForm.signControl;
				result = 1;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Clears only the control reference. hostForm keeps the form, and serverVerifier keeps any
		/// cached COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void CAClose()
		{
			ActiveControl = null;
		}

		/// <summary>
		/// Maps the control's AxInit result to 1 or 0 through Convert.ToBoolean, which also turns a
		/// null result into 0. Any exception, including one caused by calling this before CAInit,
		/// yields 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int CertInit(int type, string option, string extra)
		{
			int result;
			try
			{
				object obj = ActiveControl.AxInit();
				if (Convert.ToBoolean(obj))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			catch (Exception)
			{
				result = 0;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertSN()
		{
			// The filter has to be set before AxSetKeyStore, because the key-store selection is
			// what picks the certificate that AxGetCertInfo reads.
			ActiveControl.AxSetCertFilterStr(signCertFilter);
			object obj = ActiveControl.AxSetKeyStore();
			object obj2 = "";
			if (Convert.ToBoolean(obj))
			{
				obj2 = ActiveControl.AxGetCertInfo(StringTable.StringTable.Get(141144));
			}
			return obj2.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertUnitName()
		{
			ActiveControl.AxSetCertFilterStr(signCertFilter);
			object obj = ActiveControl.AxSetKeyStore();
			object obj2 = "";
			if (Convert.ToBoolean(obj))
			{
				// Reads the certificate's comma-separated name, the same field GetCertDN returns,
				// and takes from it the value of the entry that contains a looked-up marker.
				string text = ActiveControl.AxGetCertInfo(StringTable.StringTable.Get(141152)).ToString();
				char[] separator = new char[]
				{
					','
				};
				string[] array = text.Split(separator);
				// Every entry is checked and each match overwrites the result, so the last
				// matching entry wins. For "CN=a,O=b" where only "O=b" contains the marker, the
				// result is "b".
				for (int i = 0; i < array.Length; i++)
				{
					string text2 = array[i];
					if (text2.IndexOf(StringTable.StringTable.Get(141160)) > -1)
					{
						string text3 = array[i];
						char[] separator2 = new char[]
						{
							'='
						};
						// Keeps the text between the first and second '=' of the matching entry.
						obj2 = text3.Split(separator2)[1];
					}
				}
			}
			return obj2.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertValidDate()
		{
			ActiveControl.AxSetCertFilterStr(signCertFilter);
			object obj = ActiveControl.AxSetKeyStore();
			object obj2 = "";
			if (Convert.ToBoolean(obj))
			{
				obj2 = ActiveControl.AxGetCertInfo(StringTable.StringTable.Get(141170));
			}
			return obj2.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertDN(string option)
		{
			object result = "";
			ActiveControl.AxSetCertFilterStr(signCertFilter);
			object obj = ActiveControl.AxSetKeyStore();
			if (Convert.ToBoolean(obj))
			{
				result = ActiveControl.AxGetCertInfo(StringTable.StringTable.Get(141152));
			}
			return result.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertConext()
		{
			object obj = "";
			ActiveControl.AxSetCertFilterStr(signCertFilter);
			object obj2 = ActiveControl.AxSetKeyStore();
			if (Convert.ToBoolean(obj2))
			{
				obj = ActiveControl.AxGetCertData();
			}
			return obj.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string SignData(string data, short mode)
		{
			object obj = "";
			ActiveControl.AxSetCertFilterStr(signCertFilter);
			object obj2 = ActiveControl.AxSetKeyStore();
			if (Convert.ToBoolean(obj2))
			{
				ActiveControl.AxSetDetach(true);
				obj = ActiveControl.AxSign(data);
			}
			return obj.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerify(string data, string cert, string signature, short option, string extra, short option2, short option3)
		{
			string result;
			try
			{
				if (ActiveControl.AxVerifyDetach(signature, data).ToString() != "")
				{
					result = StringTable.StringTable.Get(3930);
				}
				else
				{
					result = StringTable.StringTable.Get(4034);
				}
			}
			catch
			{
				result = StringTable.StringTable.Get(4034);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer(string data, string cert, string signature)
		{
			string result;
			try
			{
				if (this.serverVerifier == null)
				{
					// The CLSID text comes from StringTable. A malformed GUID or an unregistered
					// class throws here and ends in the catch branch.
					Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(141184)));
					this.serverVerifier = Activator.CreateInstance(typeFromCLSID);
				}
				object[] array = new object[3];
				string empty = "";
				array[0] = signature;
				array[1] = data;
				array[2] = empty;
				// Late-bound call to a method whose name is looked up from StringTable. The
				// arguments are signature, data and an empty string, in that order.
				object obj = this.serverVerifier.GetType().InvokeMember(StringTable.StringTable.Get(141260), BindingFlags.InvokeMethod, null, this.serverVerifier, array);
				if (obj == null || Convert.ToInt32(obj) != 1)
				{
					result = StringTable.StringTable.Get(3930);
				}
				else
				{
					result = StringTable.StringTable.Get(4034);
				}
			}
			catch (Exception)
			{
				result = StringTable.StringTable.Get(3930);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertEncrypt()
		{
			object obj = "";
			// Same read as GetCertConext, except that it selects with the encryption filter
			// instead of the signing filter.
			ActiveControl.AxSetCertFilterStr(encryptCertFilter);
			object obj2 = ActiveControl.AxSetKeyStore();
			if (Convert.ToBoolean(obj2))
			{
				obj = ActiveControl.AxGetCertData();
			}
			return obj.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetEncryptSK(string key, string certPath)
		{
			string text;
			if (File.Exists(certPath))
			{
				WriteWebLog(StringTable.StringTable.Get(176682));
				// Four looked-up substrings are removed from the file text before it goes to
				// AxSetCert. This leaves only the certificate body.
				text = File.ReadAllText(certPath).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
				text = text.Replace(StringTable.StringTable.Get(10274), "");
				text = text.Replace(StringTable.StringTable.Get(10280), "");
				bool flag = ActiveControl.AxSetCert(text);
				object obj = "";
				if (Convert.ToBoolean(flag))
				{
					obj = ActiveControl.AxEnvelopP1(key);
				}
				return obj.ToString();
			}
			// The log entry differs from the file branch, so the log shows which path was taken.
			WriteWebLog(StringTable.StringTable.Get(176714));
			object obj2 = "";
			ActiveControl.AxSetCertFilterStrP1(encryptCertFilter);
			object obj3 = ActiveControl.AxSetKeyStoreP1();
			if (Convert.ToBoolean(obj3))
			{
				obj2 = ActiveControl.AxEnvelopP1(key);
			}
			return obj2.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetDecryptSK(string envelope)
		{
			object obj = "";
			ActiveControl.AxSetCertFilterStrP1(encryptCertFilter);
			object obj2 = ActiveControl.AxSetKeyStoreP1();
			if (Convert.ToBoolean(obj2))
			{
				obj = ActiveControl.AxDecodeP1(envelope);
			}
			return obj.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (UseCustomLayOut)
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(141358));
				stringBuilder.AppendLine(StringTable.StringTable.Get(141386));
				stringBuilder.AppendLine(StringTable.StringTable.Get(141596));
				stringBuilder.AppendLine(StringTable.StringTable.Get(141774));
				stringBuilder.AppendLine(StringTable.StringTable.Get(142298));
				stringBuilder.AppendLine(StringTable.StringTable.Get(143136));
				stringBuilder.AppendLine(StringTable.StringTable.Get(143636));
				stringBuilder.AppendLine(StringTable.StringTable.Get(144136));
				stringBuilder.AppendLine(StringTable.StringTable.Get(99934));
				stringBuilder.AppendLine(StringTable.StringTable.Get(176746));
				stringBuilder.AppendLine(StringTable.StringTable.Get(144858));
				stringBuilder.AppendLine(StringTable.StringTable.Get(100794));
				stringBuilder.AppendLine(StringTable.StringTable.Get(145384));
				stringBuilder.AppendLine(StringTable.StringTable.Get(146024));
				stringBuilder.AppendLine(StringTable.StringTable.Get(146500));
				stringBuilder.AppendLine(StringTable.StringTable.Get(147216));
				stringBuilder.AppendLine(StringTable.StringTable.Get(147794));
				stringBuilder.AppendLine(StringTable.StringTable.Get(148352));
				stringBuilder.AppendLine(StringTable.StringTable.Get(148944));
				stringBuilder.AppendLine(StringTable.StringTable.Get(176966));
			}
			else
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(141358));
				stringBuilder.AppendLine(StringTable.StringTable.Get(141386));
				stringBuilder.AppendLine(StringTable.StringTable.Get(141596));
				stringBuilder.AppendLine(StringTable.StringTable.Get(149722));
				stringBuilder.AppendLine(StringTable.StringTable.Get(150334));
				stringBuilder.AppendLine(StringTable.StringTable.Get(151358));
				stringBuilder.AppendLine(StringTable.StringTable.Get(151972));
				stringBuilder.AppendLine(StringTable.StringTable.Get(152586));
				stringBuilder.AppendLine(StringTable.StringTable.Get(153122));
				stringBuilder.AppendLine(StringTable.StringTable.Get(177388));
				stringBuilder.AppendLine(StringTable.StringTable.Get(153830));
				stringBuilder.AppendLine(StringTable.StringTable.Get(100794));
				stringBuilder.AppendLine(StringTable.StringTable.Get(154454));
				stringBuilder.AppendLine(StringTable.StringTable.Get(146024));
				stringBuilder.AppendLine(StringTable.StringTable.Get(146500));
				stringBuilder.AppendLine(StringTable.StringTable.Get(147216));
				stringBuilder.AppendLine(StringTable.StringTable.Get(147794));
				stringBuilder.AppendLine(StringTable.StringTable.Get(148352));
				stringBuilder.AppendLine(StringTable.StringTable.Get(148944));
				stringBuilder.AppendLine(StringTable.StringTable.Get(176966));
			}
			return stringBuilder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientObj()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(StringTable.StringTable.Get(155262));
			return stringBuilder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string EpClientAxdName()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS4JS()
		{
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ZhengShuType()
		{
			return StringTable.StringTable.Get(20550);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetServerCer()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer2(string data, string cert, string signature)
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string SignDataOnServer(string data, short mode)
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetRandomData(int length)
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CaSignProvider()
		{
			serverVerifier = null;
			signCertFilter = StringTable.StringTable.Get(155698);
			encryptCertFilter = StringTable.StringTable.Get(155730);
			ActiveControl = null;
			hostForm = null;
			progIds = new string[]
			{
				"",
				""
			};
		}
	}
}

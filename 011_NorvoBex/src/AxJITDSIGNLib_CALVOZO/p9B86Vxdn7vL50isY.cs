/*
 * Hosts an ActiveX control inside Windows Forms through AxHost and exposes the control's methods
 * to .NET callers. AxHost creates the COM class named by the GUID, then AttachInterfaces casts the
 * running control to the _DJITDSign interface and stores it in ocx. CreateSink hooks an event sink
 * object to the control's event interface, and DetachSink unhooks it. Each wrapper method checks
 * ocx, throws InvalidActiveXStateException when it is null, and otherwise forwards its arguments
 * unchanged and returns the control's result as is. Exceptions in the attach and sink steps are
 * swallowed, so a failed cast shows up only later, as that exception on the first wrapper call.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxJITDSIGNLib_JXCA
{
	/// <summary>
	/// This CLSID is the same GUID passed to the base constructor, and both must name the same COM
	/// class.
	/// </summary>
	[ClsidAttribute("{06ca9432-d9bd-4867-8475-770b131e1759}")]
	[DesignTimeVisible(true)]
	public class AxJITDSign : AxHost
	{
		/// <summary>
		/// This stays null until AttachInterfaces succeeds. Every wrapper method tests it before
		/// calling into the control, so a control that failed to attach produces
		/// InvalidActiveXStateException instead of a NullReferenceException.
		/// </summary>
		private JITDSIGNLib._DJITDSign ocx;

		/// <summary>
		/// This is the COM-visible sink object the control raises events on. It is kept in a field
		/// so it lives as long as the connection.
		/// </summary>
		private AxJITDSignEventMulticaster eventMulticaster;

		/// <summary>
		/// This holds the connection point link made in CreateSink. DetachSink needs it to
		/// disconnect, and it stays null if CreateSink failed.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost uses this GUID string to create the underlying COM object.
		/// </summary>
		public AxJITDSign()
			: base("06ca9432-d9bd-4867-8475-770b131e1759")
		{
		}

		/// <summary>
		/// AxHost calls this override once the control exists, to cache its typed interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void AttachInterfaces()
		{
			try
			{
				// If the object returned by GetOcx does not implement _DJITDSign, the cast throws.
				// The empty catch then leaves ocx null, so the fault surfaces later through the
				// wrapper methods' null check.
				ocx = (JITDSIGNLib._DJITDSign)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// This relies on ocx already being set by AttachInterfaces. With a null ocx the cookie
		/// constructor fails, the exception is swallowed, and no events are delivered.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CreateSink()
		{
			try
			{
				// The sink is built before the cookie because the cookie constructor needs both
				// the source object and the sink that implements the event interface.
				eventMulticaster = new AxJITDSignEventMulticaster(this);
				// The third argument picks which connection point on the control the sink is
				// advised to.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(JITDSIGNLib._DJITDSignEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// This tears down the event connection made in CreateSink.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void DetachSink()
		{
			try
			{
				// When CreateSink failed, cookie is null, and the resulting exception is caught
				// here along with any disconnect error.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Every wrapper below follows the same pattern: a null check on ocx, then a direct call to
		/// the same-named method on the COM interface. No arguments are validated here, so null or
		/// empty strings go straight to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int AddData(string bstrSrcData)
		{
			if (ocx == null)
			{
				// The exception text comes from StringTable by numeric key, and each wrapper uses
				// its own key. ActiveXInvokeKind.MethodInvoke marks the failure as a method call
				// rather than a property access.
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(518954), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddData(bstrSrcData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int AddFile(string bstrSrcFile)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(518972), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddFile(bstrSrcFile);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string AttachSign(string lpstrDN, string pszSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416444), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AttachSign(lpstrDN, pszSrcData);
		}

		/// <summary>
		/// The three string arguments are passed in the same order they are received. Any file
		/// access or failure reporting happens inside the control, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string AttachSignEx(string pszDN, string pszFileName, string pszFileNameOut)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416468), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AttachSignEx(pszDN, pszFileName, pszFileNameOut);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string CreateSignedEnvelop(string bstrSignCertDN, string bstrEncCertDN, string pVarSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(518990), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CreateSignedEnvelop(bstrSignCertDN, bstrEncCertDN, pVarSrcData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string CreateSignedEnvelopEx(string bstrSignCertDN, string bstrEncCertDN, string pbstrFileName, string bstrFileNameOut)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519032), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CreateSignedEnvelopEx(bstrSignCertDN, bstrEncCertDN, pbstrFileName, bstrFileNameOut);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int DecryptEnvelop(string pszEvpContent)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416496), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DecryptEnvelop(pszEvpContent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int DecryptEnvelopEx(string bstrEvpFile)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416528), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DecryptEnvelopEx(bstrEvpFile);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string DetachSign(string lpstrDN, string pszSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416564), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DetachSign(lpstrDN, pszSrcData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string DetachSignEx(string pszDN, string pszFileName, string pszFileNameOut)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416588), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DetachSignEx(pszDN, pszFileName, pszFileNameOut);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string EncryptEnvelop(string pszDN, string pszSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416616), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EncryptEnvelop(pszDN, pszSrcData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string EncryptEnvelopEx(string pszDN, string pszFileName, string pszFileNameOut)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416648), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EncryptEnvelopEx(pszDN, pszFileName, pszFileNameOut);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetBase64Decode(string bstrBase64Data)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519078), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetBase64Decode(bstrBase64Data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetBase64Encode(string bstrSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519112), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetBase64Encode(bstrSrcData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetBase64HashEnCode(string bstrSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519146), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetBase64HashEnCode(bstrSrcData);
		}

		/// <summary>
		/// lInfoType is forwarded without a range check, so any values the control rejects are
		/// handled by the control itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetCertInfo(string pszCertType, int lInfoType, string pszOID)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(246854), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertInfo(pszCertType, lInfoType, pszOID);
		}

		/// <summary>
		/// All six arguments go through positionally, so reordering parameters here would silently
		/// pass them to the wrong slots of the COM method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetCertList(string lpszType, string lpszDN, string lpszSN, string lpszEmail, string lpszIssuer, int lInfoType)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519188), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertList(lpszType, lpszDN, lpszSN, lpszEmail, lpszIssuer, lInfoType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetData()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519214), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetData();
		}

		/// <summary>
		/// This returns whatever code the control currently holds. It adds no state of its own, so
		/// its meaning depends on which earlier call the control last ran.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int GetErrorCode()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416706), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetErrorCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetErrorMessage()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416734), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetErrorMessage();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetFile(string bstrFileSavePath)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519232), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFile(bstrFileSavePath);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetVersion()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519250), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetVersion();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int SetAlgorithm(string lpstrSignAlgo, string lpstrEncAlgo)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416768), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetAlgorithm(lpstrSignAlgo, lpstrEncAlgo);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int SetCert(string lpstrCertType, string lpstrDN, string lpstrSN, string lpstrEmail, string lpstrDNIssuer, string lpstrCertBase64)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416796), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetCert(lpstrCertType, lpstrDN, lpstrSN, lpstrEmail, lpstrDNIssuer, lpstrCertBase64);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int SetCertChooseType(int lType)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(416814), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetCertChooseType(lType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int SetCSP(string pszProvider)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519274), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetCSP(pszProvider);
		}

		/// <summary>
		/// The string reaches the COM method exactly as given, with no trimming, copying into
		/// secure storage or length check in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int SetPIN(string pszPIN)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519290), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetPIN(pszPIN);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int VerifyAttachedSign(string bstrSignedData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(417146), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifyAttachedSign(bstrSignedData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int VerifyAttachedSignEx(string bstrFileNameAttached)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(417186), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifyAttachedSignEx(bstrFileNameAttached);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int VerifyDetachedSign(string pszSignedData, string pszSrcData)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(417230), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifyDetachedSign(pszSignedData, pszSrcData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int VerifyDetachedSignEx(string pszSignedData, string pszFileNameDetached, string pszFileName)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(417270), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifyDetachedSignEx(pszSignedData, pszFileNameDetached, pszFileName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int VerifySignedEnvelop(string bstrEnvelop)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519306), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifySignedEnvelop(bstrEnvelop);
		}

		/// <summary>
		/// Like every wrapper, this returns the control's integer result as is, with no translation
		/// into exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int VerifySignedEnvelopEx(string bstrEvpFile)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException(StringTable.StringTable.Get(519348), ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifySignedEnvelopEx(bstrEvpFile);
		}
	}

	/// <summary>
	/// ClassInterfaceType.None stops an automatic class interface from being generated, so COM
	/// reaches this object only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxJITDSignEventMulticaster : JITDSIGNLib._DJITDSignEvents
	{
		/// <summary>
		/// This is assigned once in the constructor and points back to the hosting wrapper that
		/// created the sink.
		/// </summary>
		private AxJITDSign parent;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AxJITDSignEventMulticaster(AxJITDSign parent)
		{
			this.parent = parent;
		}
	}
}

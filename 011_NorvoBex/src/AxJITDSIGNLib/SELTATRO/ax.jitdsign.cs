/*
 * Wraps an ActiveX control for Windows Forms by deriving from AxHost with a fixed CLSID. AxHost
 * calls AttachInterfaces to cast the created COM object into ocx, then CreateSink to connect an
 * AxJITDSignEventMulticaster to the control's _DJITDSignEvents connection point, and later
 * DetachSink to disconnect it. Each public method checks ocx and then forwards its arguments to
 * the method of the same name on ocx, returning that result unchanged. If ocx is null, the method
 * throws InvalidActiveXStateException, with its message read from StringTable by a per-method
 * numeric id, so callers learn before any COM call that the control is not attached.
 */
namespace AxJITDSIGNLib.SELTATRO
{
	[System.Windows.Forms.AxHost.ClsidAttribute("{06ca9432-d9bd-4867-8475-770b131e1759}")]
	[System.ComponentModel.DesignTimeVisible(true)]
	public partial class AxJITDSign : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// AxHost creates the COM object from the GUID string passed to base, and the
		/// ClsidAttribute above carries the same GUID in braces, so keep the two identical when
		/// changing either.
		/// </summary>
		public AxJITDSign() : base("06ca9432-d9bd-4867-8475-770b131e1759")
		{
		}

        /// <summary>
        /// Holds the advise connection made in CreateSink; DetachSink needs this same instance to
        /// disconnect, so it must not be replaced while connected.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Holding the sink in a field keeps it referenced by the host for as long as the
        /// connection exists.
        /// </summary>
        private AxJITDSignEventMulticaster eventMulticaster;
        /// <summary>
        /// Stays null until AttachInterfaces casts successfully; every wrapper below tests it
        /// before use.
        /// </summary>
        private JITDSIGNLib._DJITDSign ocx;

		/// <summary>
		/// AxHost calls this once the underlying control exists. If GetOcx returns an object that
		/// does not implement _DJITDSign, the cast throws, the catch absorbs it and ocx stays null,
		/// so the failure surfaces later as InvalidActiveXStateException from the first wrapper
		/// call.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
                ocx = (JITDSIGNLib._DJITDSign)GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Runs after AttachInterfaces and depends on ocx. ConnectionPointCookie finds the
		/// _DJITDSignEvents connection point on ocx and advises the multicaster. If ocx is null or
		/// the control has no such point, the exception is absorbed and cookie stays null, so
		/// method calls still work but no events are connected.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
                eventMulticaster = new AxJITDSignEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(JITDSIGNLib._DJITDSignEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink failed, cookie is null and the call throws; the catch absorbs that as
		/// well, so host teardown continues either way.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
                cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Takes a string and returns the control's int result as is; this wrapper does not
		/// interpret the value.
		/// </summary>
		public virtual int AddData(string bstrSrcData)
		{
            // This guard-then-forward shape repeats in every method below, with only the numeric
            // message id changing; a new wrapper should follow the same two steps.
            if (ocx == null)
            {
                // MethodInvoke marks the failed access as a method call, as opposed to a property
                // get or set, in the exception.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(518954), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddData(bstrSrcData);
		}

		public virtual int AddFile(string bstrSrcFile)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(518972), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddFile(bstrSrcFile);
		}

		/// <summary>
		/// Both strings go to the control in the order given; the returned string is whatever the
		/// control produces.
		/// </summary>
		public virtual string AttachSign(string lpstrDN, string pszSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416444), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AttachSign(lpstrDN, pszSrcData);
		}

		/// <summary>
		/// Passes three strings unchanged and in order. The control alone decides what the third
		/// argument is used for.
		/// </summary>
		public virtual string AttachSignEx(string pszDN, string pszFileName, string pszFileNameOut)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416468), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AttachSignEx(pszDN, pszFileName, pszFileNameOut);
		}

		/// <summary>
		/// The first two arguments must stay in this order, because the control receives them by
		/// position.
		/// </summary>
		public virtual string CreateSignedEnvelop(string bstrSignCertDN, string bstrEncCertDN, string pVarSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(518990), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignedEnvelop(bstrSignCertDN, bstrEncCertDN, pVarSrcData);
		}

		public virtual string CreateSignedEnvelopEx(string bstrSignCertDN, string bstrEncCertDN, string pbstrFileName, string bstrFileNameOut)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519032), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignedEnvelopEx(bstrSignCertDN, bstrEncCertDN, pbstrFileName, bstrFileNameOut);
		}

		/// <summary>
		/// Returns the control's int result; the wrapper does not turn it into an exception.
		/// </summary>
		public virtual int DecryptEnvelop(string pszEvpContent)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416496), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DecryptEnvelop(pszEvpContent);
		}

		public virtual int DecryptEnvelopEx(string bstrEvpFile)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416528), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DecryptEnvelopEx(bstrEvpFile);
		}

		/// <summary>
		/// Takes the same argument shape as AttachSign but forwards to a different control method.
		/// </summary>
		public virtual string DetachSign(string lpstrDN, string pszSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416564), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DetachSign(lpstrDN, pszSrcData);
		}

		public virtual string DetachSignEx(string pszDN, string pszFileName, string pszFileNameOut)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416588), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DetachSignEx(pszDN, pszFileName, pszFileNameOut);
		}

		public virtual string EncryptEnvelop(string pszDN, string pszSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416616), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EncryptEnvelop(pszDN, pszSrcData);
		}

		public virtual string EncryptEnvelopEx(string pszDN, string pszFileName, string pszFileNameOut)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416648), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EncryptEnvelopEx(pszDN, pszFileName, pszFileNameOut);
		}

		/// <summary>
		/// Both Base64 wrappers pass strings straight through; the conversion happens inside the
		/// control, not in .NET code here.
		/// </summary>
		public virtual string GetBase64Decode(string bstrBase64Data)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519078), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBase64Decode(bstrBase64Data);
		}

		public virtual string GetBase64Encode(string bstrSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519112), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBase64Encode(bstrSrcData);
		}

		public virtual string GetBase64HashEnCode(string bstrSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519146), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBase64HashEnCode(bstrSrcData);
		}

		/// <summary>
		/// lInfoType is passed as a plain int; the wrapper applies no range check, so any value
		/// reaches the control.
		/// </summary>
		public virtual string GetCertInfo(string pszCertType, int lInfoType, string pszOID)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(246854), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCertInfo(pszCertType, lInfoType, pszOID);
		}

		/// <summary>
		/// Forwards all six arguments in order, with no null or empty checks; such values reach the
		/// control unchanged.
		/// </summary>
		public virtual string GetCertList(string lpszType, string lpszDN, string lpszSN, string lpszEmail, string lpszIssuer, int lInfoType)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519188), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCertList(lpszType, lpszDN, lpszSN, lpszEmail, lpszIssuer, lInfoType);
		}

		/// <summary>
		/// Takes no input; the result is whatever the control returns when called.
		/// </summary>
		public virtual string GetData()
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519214), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetData();
		}

		/// <summary>
		/// Like GetErrorMessage below, it reads from the control rather than from state held in
		/// this class.
		/// </summary>
		public virtual int GetErrorCode()
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416706), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetErrorCode();
		}

		public virtual string GetErrorMessage()
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416734), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetErrorMessage();
		}

		public virtual string GetFile(string bstrFileSavePath)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519232), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFile(bstrFileSavePath);
		}

		public virtual string GetVersion()
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519250), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetVersion();
		}

		/// <summary>
		/// Both algorithm strings are forwarded unvalidated; the int result comes straight from the
		/// control.
		/// </summary>
		public virtual int SetAlgorithm(string lpstrSignAlgo, string lpstrEncAlgo)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416768), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetAlgorithm(lpstrSignAlgo, lpstrEncAlgo);
		}

		/// <summary>
		/// Six arguments are passed in declaration order; reordering the parameters here would
		/// silently change which value the control gets in each slot.
		/// </summary>
		public virtual int SetCert(string lpstrCertType, string lpstrDN, string lpstrSN, string lpstrEmail, string lpstrDNIssuer, string lpstrCertBase64)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416796), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetCert(lpstrCertType, lpstrDN, lpstrSN, lpstrEmail, lpstrDNIssuer, lpstrCertBase64);
		}

		/// <summary>
		/// The int choice value is passed through without a range check.
		/// </summary>
		public virtual int SetCertChooseType(int lType)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(416814), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetCertChooseType(lType);
		}

		public virtual int SetCSP(string pszProvider)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519274), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetCSP(pszProvider);
		}

		/// <summary>
		/// The argument goes straight to the control; this class keeps no copy in a field.
		/// </summary>
		public virtual int SetPIN(string pszPIN)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519290), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPIN(pszPIN);
		}

		/// <summary>
		/// The Verify wrappers all return the control's int result without interpreting it.
		/// </summary>
		public virtual int VerifyAttachedSign(string bstrSignedData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(417146), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifyAttachedSign(bstrSignedData);
		}

		public virtual int VerifyAttachedSignEx(string bstrFileNameAttached)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(417186), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifyAttachedSignEx(bstrFileNameAttached);
		}

		public virtual int VerifyDetachedSign(string pszSignedData, string pszSrcData)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(417230), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifyDetachedSign(pszSignedData, pszSrcData);
		}

		/// <summary>
		/// All three strings are forwarded by position, so their order must match the control's
		/// signature.
		/// </summary>
		public virtual int VerifyDetachedSignEx(string pszSignedData, string pszFileNameDetached, string pszFileName)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(417270), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifyDetachedSignEx(pszSignedData, pszFileNameDetached, pszFileName);
		}

		public virtual int VerifySignedEnvelop(string bstrEnvelop)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519306), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifySignedEnvelop(bstrEnvelop);
		}

		/// <summary>
		/// Last of the pass-through wrappers; it follows the same null guard as the others.
		/// </summary>
		public virtual int VerifySignedEnvelopEx(string bstrEvpFile)
		{
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.GetString(519348), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifySignedEnvelopEx(bstrEvpFile);
		}
	}

	/// <summary>
	/// ClassInterfaceType.None exposes this object to COM only through the interfaces it
	/// implements, so the connection point sees it as a _DJITDSignEvents sink.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxJITDSignEventMulticaster : JITDSIGNLib._DJITDSignEvents
	{
		/// <summary>
		/// Back-reference to the hosting control, set once in the constructor and not checked for
		/// null.
		/// </summary>
		private AxJITDSign parent;

		public AxJITDSignEventMulticaster(AxJITDSign parent)
		{
            this.parent = parent;
		}
	}
}

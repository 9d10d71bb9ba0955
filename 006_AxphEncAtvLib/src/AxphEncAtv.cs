/*
 * Hosts a COM ActiveX control in Windows Forms by deriving from AxHost and forwarding each
 * property and method to the control's dispatch interface, which is held in the ocx field. AxHost
 * drives the lifecycle. Once the control instance exists it calls AttachInterfaces, which casts
 * the live object to phEncAtvLib._DphEncAtv. It calls CreateSink and DetachSink to connect and
 * disconnect event delivery through a connection point. Until ocx is set, every forwarding member
 * throws AxHost.InvalidActiveXStateException, and no argument or result is checked or converted on
 * the way through.
 */
namespace AxphEncAtvLib
{
	using System.Runtime.InteropServices;
	using System;
	using System.Windows.Forms;
	
	
	/// <summary>
	///Represents an ActiveX control container for the phEncAtv encryption control.
	///</summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{B7F2CDD0-3EB1-4C60-BC8A-BB4F60DA4881}")]
	[System.ComponentModel.DesignTimeVisible(true)]
	public class AxphEncAtv : System.Windows.Forms.AxHost
	{
		
		/// <summary>
		/// Typed view of the hosted COM object. It stays null until AttachInterfaces succeeds, and
		/// each public member checks it before forwarding.
		/// </summary>
		private phEncAtvLib._DphEncAtv ocx;
		
		/// <summary>
		/// Sink object handed to the connection point in CreateSink; it is built around this host
		/// instance.
		/// </summary>
		private AxphEncAtvEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Connection handle created when the sink is attached; DetachSink calls Disconnect on it
		/// to end the connection.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Passing the class ID to the base constructor tells AxHost which COM class to create for
		/// this host.
		/// </summary>
		public AxphEncAtv() : 
				base("B7F2CDD0-3EB1-4C60-BC8A-BB4F60DA4881")
		{
            // Registers AboutBox with AxHost so its about-box request reaches the control's own
            // method, which throws if the control is not yet attached.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// The DispId pairs this member with the dispatch ID on the COM interface. Hidden keeps the
		/// Windows Forms designer from writing this value into generated initialization code, which
		/// could run before ocx is set, when the setter throws.
		/// </summary>
		[DispId(1)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string outData
		{
			// The same null guard precedes every accessor and method here; the exception carries
			// the member name and the ActiveXInvokeKind, so a caller can tell which access failed
			// and whether it was a get, set or call.
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outData", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.outData;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outData", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outData = value;
			}
		}
		
		[DispId(3)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int outDataLen
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outDataLen", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Read and written as a plain int; nothing in this wrapper ties it to the length
				// of outData.
				return ocx.outDataLen;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outDataLen", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outDataLen = value;
			}
		}
		
		[DispId(4)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int outResult
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outResult", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.outResult;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outResult", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outResult = value;
			}
		}
		
		/// <summary>
		/// Dispatch IDs on this class are not consecutive (1, 3, 4, then 61 to 64), and each must
		/// equal the ID the COM type exposes, so they cannot be renumbered.
		/// </summary>
		[DispId(61)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string outEncSymmData
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outEncSymmData", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.outEncSymmData;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outEncSymmData", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outEncSymmData = value;
			}
		}
		
		[DispId(62)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int outEncSymmDataLen
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outEncSymmDataLen", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.outEncSymmDataLen;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outEncSymmDataLen", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outEncSymmDataLen = value;
			}
		}
		
		[DispId(63)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string outBusinessNumData
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outBusinessNumData", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.outBusinessNumData;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outBusinessNumData", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outBusinessNumData = value;
			}
		}
		
		[DispId(64)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int outBusinessNumDataLen
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outBusinessNumDataLen", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.outBusinessNumDataLen;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("outBusinessNumDataLen", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.outBusinessNumDataLen = value;
			}
		}
		
		/// <summary>
		/// Opens the control's about box; AxHost reaches it through the delegate set in the
		/// constructor.
		/// </summary>
		public virtual void AboutBox()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		
		/// <summary>
		/// Forwards all twelve arguments in declaration order and returns the control's int exactly
		/// as produced, with no interpretation here.
		/// </summary>
		public virtual int SOF_EncryptFileForBussSystem(string i_systemCode, string i_authCode, string i_tenderNum, string i_optSn, int allNumLen, string i_secEncSn, string i_optName, string i_entName, string i_unisCid, string i_fileURL, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_EncryptFileForBussSystem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_EncryptFileForBussSystem(i_systemCode, i_authCode, i_tenderNum, i_optSn, allNumLen, i_secEncSn, i_optName, i_entName, i_unisCid, i_fileURL, i_ip, i_port);
			return _retval;
		}
		
		public virtual int SOF_DecryptFileForBussSystem(string i_systemCode, string i_authCode, string i_fileURL, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_DecryptFileForBussSystem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_DecryptFileForBussSystem(i_systemCode, i_authCode, i_fileURL, i_ip, i_port);
			return _retval;
		}
		
		/// <summary>
		/// Takes no arguments and returns the control's string result directly.
		/// </summary>
		public virtual string SOF_GetUserPubID()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetUserPubID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string _retval = ocx.SOF_GetUserPubID();
			return _retval;
		}
		
		public virtual string SOF_GetUserExChangePubkey(string i_ContainerID)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetUserExChangePubkey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string _retval = ocx.SOF_GetUserExChangePubkey(i_ContainerID);
			return _retval;
		}
		
		public virtual int SOF_EncryptData(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InData, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_EncryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_EncryptData(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_InData, i_ip, i_port);
			return _retval;
		}
		
		public virtual int SOF_DecryptData(string i_systemCode, string i_authCode, string i_InData, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_DecryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_DecryptData(i_systemCode, i_authCode, i_InData, i_ip, i_port);
			return _retval;
		}
		
		public virtual int SOF_EncryptFile(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InFile, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_EncryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_EncryptFile(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_InFile, i_ip, i_port);
			return _retval;
		}
		
		public virtual int SOF_DecryptFile(string i_systemCode, string i_authCode, string i_InFile, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_DecryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_DecryptFile(i_systemCode, i_authCode, i_InFile, i_ip, i_port);
			return _retval;
		}
		
		public virtual int SOF_GetEncCert(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetEncCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_GetEncCert(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_ip, i_port);
			return _retval;
		}
		
		/// <summary>
		/// Compared with SOF_EncryptFileForBussSystem, this takes an extra i_encCert after the auth
		/// code and i_fileName where that method takes i_fileURL. All thirteen arguments are passed
		/// through in order.
		/// </summary>
		public virtual int SOF_EncryptByCert(string i_systemCode, string i_authCode, string i_encCert, string i_tenderNum, string i_optSn, int allNumLen, string i_secEncSn, string i_optName, string i_entName, string i_unisCid, string i_fileName, string i_ip, int i_port)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_EncryptByCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_EncryptByCert(i_systemCode, i_authCode, i_encCert, i_tenderNum, i_optSn, allNumLen, i_secEncSn, i_optName, i_entName, i_unisCid, i_fileName, i_ip, i_port);
			return _retval;
		}
		
		/// <summary>
		/// i_RandomLen is a short, so the largest length that can be requested is 32767; the value
		/// goes to the control unchanged.
		/// </summary>
		public virtual string SOF_GenRandom(short i_RandomLen)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GenRandom", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string _retval = ocx.SOF_GenRandom(i_RandomLen);
			return _retval;
		}
		
		/// <summary>
		/// No error state is kept in this wrapper; the value comes entirely from the control.
		/// </summary>
		public virtual int SOF_GetLastError()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_GetLastError();
			return _retval;
		}
		
		/// <summary>
		/// Returns an int rather than encoded text; inData is passed through and the control's int
		/// is returned unchanged.
		/// </summary>
		public virtual int SOF_Base64Encode(string inData)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_Base64Encode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_Base64Encode(inData);
			return _retval;
		}
		
		public virtual int SOF_Base64Decode(string inData)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SOF_Base64Decode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int _retval = ocx.SOF_Base64Decode(inData);
			return _retval;
		}
		
		/// <summary>
		/// AxHost calls this to hook up events. The multicaster is created first because the
		/// connection point needs it as the sink object, and the _DphEncAtvEvents type selects
		/// which outgoing interface to connect. Any exception is caught and discarded, leaving the
		/// control usable but with no events delivered.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxphEncAtvEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(phEncAtvLib._DphEncAtvEvents));
			}
			catch (Exception)
			{
			}
		}
		
		protected override void DetachSink()
		{
			try
			{
				// Releases the connection made in CreateSink. Exceptions are caught and discarded,
				// so teardown continues even when no connection exists.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
		
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying COM object, and the cast fails if it does not
				// implement _DphEncAtv. The exception is discarded, so ocx keeps its earlier
				// value, null on first attach, and every forwarding member then throws
				// InvalidActiveXStateException.
				ocx = ((phEncAtvLib._DphEncAtv)(GetOcx()));
			}
			catch (Exception)
			{
			}
		}
	}
}

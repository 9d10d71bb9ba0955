/*
 * Hosts an ActiveX PDF control, identified by the CLSID in the class attribute, as a Windows Forms
 * AxHost so it can be placed on a form and driven from C#. PageCount and each public method first
 * check the ocx interface field. When ocx is null they throw AxHost.InvalidActiveXStateException,
 * naming the member and the kind of access. Otherwise they pass their arguments to the same-named
 * member on ocx and return its result unchanged. Each public event keeps its subscribers in its
 * own private delegate field, and adding or removing a handler is serialized on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxGallaLio
{
	[AxHost.ClsidAttribute("{358327d8-b2c5-402f-b1f5-dd89faa68e1c}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("AfterOpenFile")]
	public partial class AxActiveX: AxHost
	{
		/// <summary>
		/// Typed COM interface through which PageCount and every method reach the native control.
		/// While it is null, those members throw InvalidActiveXStateException instead of calling
		/// through, so a call made in that state fails with an exception naming the member rather
		/// than a NullReferenceException.
		/// </summary>
		private GallaLio._DXSPDFComSDKEp  ocx;

		private AxActiveXEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for AfterOpenFile. This field and each one after it is paired with one
		/// event's add and remove accessors below, so adding an event takes one field and one
		/// accessor pair.
		/// </summary>
		private System.EventHandler a;
		/// <summary>
		/// Holds AfterCloseFile subscribers, combined and removed by that event's accessors.
		/// </summary>
		private System.EventHandler b;
		private System.EventHandler c;
		private System.EventHandler d;
		private System.EventHandler f;
		private System.EventHandler g;
		private System.EventHandler h;
		private System.EventHandler i;
		private System.EventHandler j;
		private System.EventHandler l;
		private System.EventHandler m;
		/// <summary>
		/// From here on the fields use the _DXSPDFComSDKEpEvents_ delegate types in place of
		/// EventHandler, so subscribers get whatever signature those types define.
		/// </summary>
		private _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler n;
		private _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler o;
		private System.EventHandler p;
		private System.EventHandler q;
		/// <summary>
		/// r and s back two different hyperlink events with two different delegate types, and a
		/// handler attached to one is not in the other's list.
		/// </summary>
		private _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler r;
		private _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler s;
		private _DXSPDFComSDKEpEvents_AfterSignPDF_ParamEventHandler t;
		private _DXSPDFComSDKEpEvents_AfterYZCDlgClickedEventHandler u;
		/// <summary>
		/// v backs AfterAddComment and is kept apart from n, which backs Ep_AfterAddComment.
		/// </summary>
		private _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler v;
		private _DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler w;
		private _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler z;

		/// <summary>
		/// Hands AxHost the CLSID string for the control to create; it is the same value as the
		/// ClsidAttribute on the class.
		/// </summary>
		public AxActiveX(): base("358327d8-b2c5-402f-b1f5-dd89faa68e1c")
		{
			// Registers AxHost.AboutBox as the about-box handler, so the hosting environment can
			// offer an About command that forwards to the control.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

        /// <summary>
        ///    <para>Gets or sets the PDF page count.</para>
        /// </summary>
        [DispId(278)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageCount {
            // Reads the count from the control on every access; nothing is cached here, so the
            // value is whatever the control reports at the moment of the call.
            get {
                if (ocx == null)
                {
                    // PropertyGet in the exception marks the failure as a read, distinct from the
                    // PropertySet case in the setter.
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageCount;
            }
            // The setter does no range check, so a zero or negative count reaches the control
            // unchanged and its handling is up to the control.
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageCount = value;
            }
        }

		/// <summary>
		/// DefaultEvent on the class names this event, so it is the one a designer wires up when
		/// the control is double-clicked.
		/// </summary>
		public event System.EventHandler AfterOpenFile
		{
			// Synchronized on an instance accessor locks the whole object. Concurrent add and
			// remove calls therefore cannot lose a subscriber, and every event's accessors share
			// that same lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine treats a null field as empty. Adding handler X while a is null
				// leaves a equal to X, and adding Y next gives the invocation list X, Y, called in
				// that order.
				a = (System.EventHandler) System.Delegate.Combine(a, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove drops the last occurrence of the handler, so the list X, Y, X
				// becomes X, Y. Removing a handler that is absent leaves the list as it was, and
				// removing the only handler sets the field back to null.
				a = (System.EventHandler) System.Delegate.Remove(a, value);
			}
		}

		/// <summary>
		/// Same add and remove steps as AfterOpenFile, with b as the backing list.
		/// </summary>
		public event System.EventHandler AfterCloseFile
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				b = (System.EventHandler) System.Delegate.Combine(b, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				b = (System.EventHandler) System.Delegate.Remove(b, value);
			}
		}

		/// <summary>
		/// AfterControlReady (c) and Ep_AfterControlReady (p) are separate events, and subscribing
		/// to one does not subscribe to the other.
		/// </summary>
		public event System.EventHandler AfterControlReady
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				c = (System.EventHandler) System.Delegate.Combine(c, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				c = (System.EventHandler) System.Delegate.Remove(c, value);
			}
		}

		/// <summary>
		/// AfterUploadFile keeps its list in d, apart from Ep_AfterUpload in q.
		/// </summary>
		public event System.EventHandler AfterUploadFile
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				d = (System.EventHandler) System.Delegate.Combine(d, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				d = (System.EventHandler) System.Delegate.Remove(d, value);
			}
		}

        /// <summary>
        /// AfterDelSignature (f) and Ep_AfterDelSignature (l) are separate events with separate
        /// lists.
        /// </summary>
        public event System.EventHandler AfterDelSignature
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				f = (System.EventHandler) System.Delegate.Combine(f, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				f = (System.EventHandler) System.Delegate.Remove(f, value);
			}
		}

        /// <summary>
        /// g holds AfterSignPDF subscribers; the AfterSignPDF_Param event further down keeps its
        /// own list in t, with a different delegate type.
        /// </summary>
        public event System.EventHandler AfterSignPDF
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				g = (System.EventHandler) System.Delegate.Combine(g, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				g = (System.EventHandler) System.Delegate.Remove(g, value);
			}
		}

        /// <summary>
        /// Backed by h, with the same locked Combine and Remove steps.
        /// </summary>
        public event System.EventHandler AfterAutoChageView
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				h = (System.EventHandler) System.Delegate.Combine(h, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				h = (System.EventHandler) System.Delegate.Remove(h, value);
			}
		}

        /// <summary>
        /// Backed by i.
        /// </summary>
        public event System.EventHandler AfterNormalSealBtnDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				i = (System.EventHandler) System.Delegate.Combine(i, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				i = (System.EventHandler) System.Delegate.Remove(i, value);
			}
		}

        /// <summary>
        /// Backed by j.
        /// </summary>
        public event System.EventHandler AfterShow
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				j = (System.EventHandler) System.Delegate.Combine(j, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				j = (System.EventHandler) System.Delegate.Remove(j, value);
			}
		}

        public event System.EventHandler Ep_AfterDelSignature
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				l = (System.EventHandler) System.Delegate.Combine(l, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				l = (System.EventHandler) System.Delegate.Remove(l, value);
			}
		}

        /// <summary>
        /// Ep_AfterSignPDF (m) is distinct from AfterSignPDF (g).
        /// </summary>
        public event System.EventHandler Ep_AfterSignPDF
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m = (System.EventHandler) System.Delegate.Combine(m, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m = (System.EventHandler) System.Delegate.Remove(m, value);
			}
		}

        /// <summary>
        /// This is the first event whose field has an event-specific delegate type. The cast after
        /// Combine and Remove is needed because both return System.Delegate.
        /// </summary>
        public event _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler Ep_AfterAddComment
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				n = (_DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler) System.Delegate.Combine(n, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				n = (_DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler) System.Delegate.Remove(n, value);
			}
		}

		/// <summary>
		/// Ep_AfterDelComment (o) and AfterDeleteComment (w) differ in both delegate type and
		/// backing field.
		/// </summary>
		public event _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler Ep_AfterDelComment
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				o = (_DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler) System.Delegate.Combine(o, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				o = (_DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler) System.Delegate.Remove(o, value);
			}
		}

		public event System.EventHandler Ep_AfterControlReady
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				p = (System.EventHandler) System.Delegate.Combine(p, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				p = (System.EventHandler) System.Delegate.Remove(p, value);
			}
		}

        /// <summary>
        /// Backed by q and separate from AfterUploadFile.
        /// </summary>
        public event System.EventHandler Ep_AfterUpload
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				q = (System.EventHandler) System.Delegate.Combine(q, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				q = (System.EventHandler) System.Delegate.Remove(q, value);
			}
		}

        /// <summary>
        /// Because the two hyperlink events use different delegate types, one method can handle
        /// both only if its signature fits each type.
        /// </summary>
        public event _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler AfterHyperlinkClicked
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				r = (_DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler) System.Delegate.Combine(r, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				r = (_DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler) System.Delegate.Remove(r, value);
			}
		}

        public event _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler Ep_AfterHyperlinkClicked
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				s = (_DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler) System.Delegate.Combine(s, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				s = (_DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler) System.Delegate.Remove(s, value);
			}
		}

        /// <summary>
        /// t carries AfterSignPDF_Param subscribers.
        /// </summary>
        public event _DXSPDFComSDKEpEvents_AfterSignPDF_ParamEventHandler AfterSignPDF_Param
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				t = (_DXSPDFComSDKEpEvents_AfterSignPDF_ParamEventHandler) System.Delegate.Combine(t, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				t = (_DXSPDFComSDKEpEvents_AfterSignPDF_ParamEventHandler) System.Delegate.Remove(t, value);
			}
		}

        /// <summary>
        /// Backed by u, with the same accessor pattern.
        /// </summary>
        public event _DXSPDFComSDKEpEvents_AfterYZCDlgClickedEventHandler AfterYZCDlgClicked
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				u = (_DXSPDFComSDKEpEvents_AfterYZCDlgClickedEventHandler) System.Delegate.Combine(u, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				u = (_DXSPDFComSDKEpEvents_AfterYZCDlgClickedEventHandler) System.Delegate.Remove(u, value);
			}
		}

        /// <summary>
        /// Kept in v, apart from Ep_AfterAddComment's list in n.
        /// </summary>
        public event _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler AfterAddComment
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				v = (_DXSPDFComSDKEpEvents_AfterAddCommentEventHandler) System.Delegate.Combine(v, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				v = (_DXSPDFComSDKEpEvents_AfterAddCommentEventHandler) System.Delegate.Remove(v, value);
			}
		}

        public event _DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler AfterDeleteComment
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				w = (_DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler) System.Delegate.Combine(w, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				w = (_DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler) System.Delegate.Remove(w, value);
			}
		}

		/// <summary>
		/// z backs this event, using the same lock, Combine and Remove steps as the others.
		/// </summary>
		public event _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler AfterUpdateCommentInfo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				z = (_DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler) System.Delegate.Combine(z, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				z = (_DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler) System.Delegate.Remove(z, value);
			}
		}

		/// <summary>
		/// Every method from here on has the same shape: a null check on ocx that throws with the
		/// method name and MethodInvoke, then one forwarded call whose result is returned as is.
		/// The methods are virtual, so a subclass can override one to adjust or log a call and then
		/// pass it to base.
		/// </summary>
		public virtual  Int32 XS_API_DeleteSeal(String param)
 		{
			// The string given to the exception matches the method name, so the error message
			// identifies which call failed.
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_DeleteSeal", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The Int32 is the control's own result; this wrapper gives no meaning to zero or
			// nonzero values.
			Int32 vResult  = ocx.XS_API_DeleteSeal(param);

			return  vResult;

		}


		/// <summary>
		/// The method returns nothing, so this wrapper gives no way to see whether the control
		/// accepted nType.
		/// </summary>
		public virtual  void XSSetSignMode_YZC(Int16 nType)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSetSignMode_YZC", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XSSetSignMode_YZC(nType);

		}


		/// <summary>
		/// Forwards one Int16 unchanged, like the method above.
		/// </summary>
		public virtual  void XSSetSealNotransparent(Int16 nType)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSetSealNotransparent", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XSSetSealNotransparent(nType);

		}

		public virtual  void XSSetSealPosForPDFService(Int16 nType)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSetSealPosForPDFService", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XSSetSealPosForPDFService(nType);

		}


		/// <summary>
		/// The Boolean comes back from the control already marshalled, so callers can test it
		/// directly.
		/// </summary>
		public virtual  Boolean XS_API_IsExistSpecialSeal(Int16 mode)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_IsExistSpecialSeal", AxHost.ActiveXInvokeKind.MethodInvoke);

			Boolean vResult  = ocx.XS_API_IsExistSpecialSeal(mode);

			return  vResult;

		}


		/// <summary>
		/// Both arguments go to the control in the same order, and no null check is made on param.
		/// </summary>
		public virtual  void XS_API_SetSignatureByHandWriting2(String param, Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetSignatureByHandWriting2", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetSignatureByHandWriting2(param ,nStatus);

		}

		/// <summary>
		/// Same two-argument forwarding as the method above.
		/// </summary>
		public virtual  void XS_API_SetNewUIStyle(String param, Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetNewUIStyle", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetNewUIStyle(param ,nStatus);

		}


		/// <summary>
		/// Returns the control's Int32 for the string it was given.
		/// </summary>
		public virtual  Int32 XS_API_AddSignatureFromSearchTypeByPfx(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_AddSignatureFromSearchTypeByPfx", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_AddSignatureFromSearchTypeByPfx(param);

			return  vResult;

		}

		/// <summary>
		/// A void call, so the control's response to param cannot be observed here.
		/// </summary>
		public virtual  void XS_API_SetCheckSerialNo(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetCheckSerialNo", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetCheckSerialNo(param);

		}


		/// <summary>
		/// The result is the control's code for the given param, returned unchanged.
		/// </summary>
		public virtual  Int32 XS_API_SetVerifyUser(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetVerifyUser", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_SetVerifyUser(param);

			return  vResult;

		}


		/// <summary>
		/// param is forwarded exactly as passed; its format is interpreted only by the control.
		/// </summary>
		public virtual  Int32 XS_API_AddSignature(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_AddSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_AddSignature(param);

			return  vResult;

		}

		/// <summary>
		/// The Int32 comes straight from the control and is not converted to a Boolean here.
		/// </summary>
		public virtual  Int32 XS_API_BookmarkExist(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_BookmarkExist", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_BookmarkExist(param);

			return  vResult;

		}


		public virtual  Int32 XS_API_SetSignatureParams(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetSignatureParams", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_SetSignatureParams(param);

			return  vResult;

		}


		public virtual  void XS_API_SetQRPollTime(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetQRPollTime", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetQRPollTime(param);

		}


		public virtual  void XS_API_SetBZTActiveParam(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetBZTActiveParam", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetBZTActiveParam(param);

		}


		/// <summary>
		/// The returned string is handed back without parsing.
		/// </summary>
		public virtual  String XS_API_GetMacInfoInPDF(String strInfo)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_GetMacInfoInPDF", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XS_API_GetMacInfoInPDF(strInfo);

			return  vResult;

		}


		public virtual  Int32 XS_API_SetSignatureAdditionInfo(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetSignatureAdditionInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_SetSignatureAdditionInfo(param);

			return  vResult;

		}


		public virtual  Int32 XS_API_SetAXTableSignatureTime(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetAXTableSignatureTime", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_SetAXTableSignatureTime(param);

			return  vResult;

		}


		/// <summary>
		/// Page bounds are Int16, so they can be at most 32767, while the coordinates and
		/// nSignatureIndex are Single. All six values, strUsbkeyPassword included, are forwarded
		/// unchanged and in order, with no check that nStartPage is not above nEndPage.
		/// </summary>
		public virtual  Int32 XS_API_AddSignatureMutiPageFromNormalTypeEx(Int16 nStartPage, Int16 nEndPage, Single dbXAxisCoordinate, Single dbYAxisCoordinate, Single nSignatureIndex, String strUsbkeyPassword)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_AddSignatureMutiPageFromNormalTypeEx", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_AddSignatureMutiPageFromNormalTypeEx(nStartPage ,nEndPage ,dbXAxisCoordinate ,dbYAxisCoordinate ,nSignatureIndex ,strUsbkeyPassword);

			return  vResult;

		}


		/// <summary>
		/// nImgWidth and nImgHeight are Int16, so sizes above 32767 cannot be passed, and the
		/// string the control produces is returned as is.
		/// </summary>
		public virtual  String XS_API_GetHandWritingImageEx(Int16 nType, Int16 nImgWidth, Int16 nImgHeight)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_GetHandWritingImageEx", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XS_API_GetHandWritingImageEx(nType ,nImgWidth ,nImgHeight);

			return  vResult;

		}


		/// <summary>
		/// bForward and bModify are Int16 flags rather than Boolean, matching the control's
		/// signature, and the Int16 result is returned untouched.
		/// </summary>
		public virtual  Int16 XSSearchTxt_WithBookMarkName(String strBookMarkName, String strContent, Int16 bForward, Int16 bModify)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSearchTxt_WithBookMarkName", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int16 vResult  = ocx.XSSearchTxt_WithBookMarkName(strBookMarkName, strContent, bForward, bModify);

			return  vResult;

		}


		public virtual  String XSGetVerifyUserInfo(String bstrparam)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSGetVerifyUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XSGetVerifyUserInfo(bstrparam);

			return  vResult;

		}


		public virtual  void XS_API_SetBZTQRDlgStyle(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetBZTQRDlgStyle", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetBZTQRDlgStyle(param);

		}

		public virtual  Int32 XS_API_SetImgOnPDFView(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetImgOnPDFView", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_SetImgOnPDFView(param);

			return  vResult;

		}


		/// <summary>
		/// vArray is one string and pageArraySize a separate count. The wrapper does not compare
		/// them, so keeping them consistent is left to the caller.
		/// </summary>
		public virtual  Int32 XS_API_AddSignatureMutiSpiltPageFromNormalType(String vArray, Int32 pageArraySize, Single dbXAxisCoordinate, Single dbYAxisCoordinate, Single nSignatureIndex, String strUsbkeyPassword)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_AddSignatureMutiSpiltPageFromNormalType", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_AddSignatureMutiSpiltPageFromNormalType(vArray, pageArraySize, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);

			return  vResult;

		}


		/// <summary>
		/// Argument widths differ: txtIndex and nDeltaPos are Int32, while nSignatureIndex and
		/// nParam are Int16. Each is passed in the order shown.
		/// </summary>
		public virtual  Int32 XSFindTxtAddSignatureByTxtIndex(String strTxt, Int32 txtIndex, Int16 nSignatureIndex, String strUsbkeyPassword, Int16 nParam, Int32 nDeltaPos)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSFindTxtAddSignatureByTxtIndex", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XSFindTxtAddSignatureByTxtIndex(strTxt ,txtIndex ,nSignatureIndex ,strUsbkeyPassword ,nParam ,nDeltaPos);

			return  vResult;

		}


		public virtual  void XS_API_SetMouseContinueSignature(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetMouseContinueSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetMouseContinueSignature(param);

		}


		public virtual  void XS_API_SetSignatureByHandWriting3(String param, Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_SetSignatureByHandWriting3", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XS_API_SetSignatureByHandWriting3(param ,nStatus);

		}


		/// <summary>
		/// nFlag travels alongside param unchanged, and the Int32 result comes back from the
		/// control.
		/// </summary>
		public virtual  Int32 XS_API_AddSignatureFromImg(String param, Int16 nFlag)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_AddSignatureFromImg", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_API_AddSignatureFromImg(param ,nFlag);

			return  vResult;

		}


		/// <summary>
		/// The string returned by the control is passed back to the caller without inspection.
		/// </summary>
		public virtual  String XSShowSealDlgForPDFService(String param)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSShowSealDlgForPDFService", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XSShowSealDlgForPDFService(param);

			return  vResult;

		}


		/// <summary>
		/// This method takes no arguments but still checks ocx, so calling it while ocx is null
		/// throws rather than returning a code.
		/// </summary>
		public virtual  Int32 IsLicenseSuccessed()
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("IsLicenseSuccessed", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.IsLicenseSuccessed();

			return  vResult;

		}


		/// <summary>
		/// nStatus goes through unchanged, and the control's Int32 is returned.
		/// </summary>
		public virtual  Int32 SetPDFSealRectMode(Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("SetPDFSealRectMode", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.SetPDFSealRectMode(nStatus);

			return  vResult;

		}


		/// <summary>
		/// Both arguments are forwarded in order, and the result string is returned unmodified.
		/// </summary>
		public virtual  String XSShowSealDlg_YZC(String bstrparam, Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSShowSealDlg_YZC", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XSShowSealDlg_YZC(bstrparam, nStatus);

			return  vResult;

		}


		/// <summary>
		/// A void call, so the control's handling of nStatus cannot be observed here.
		/// </summary>
		public virtual  void XSSetMutiSignMode_HeNan(Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSetMutiSignMode_HeNan", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XSSetMutiSignMode_HeNan(nStatus);

		}


		public virtual  void XSSetPerforationSignMode_HeNan(Int16 nStatus)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSetPerforationSignMode_HeNan", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XSSetPerforationSignMode_HeNan(nStatus);

		}


		/// <summary>
		/// With no arguments and no result, the only outcome visible here is the exception when ocx
		/// is null.
		/// </summary>
		public virtual  void XSSetRHandWriteTipStyle()
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XSSetRHandWriteTipStyle", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.XSSetRHandWriteTipStyle();

		}

		/// <summary>
		/// The index comes back as Int16. The wrapper neither shifts it to another base nor checks
		/// it against PageCount.
		/// </summary>
		public virtual  Int16 GetCurrentPageIndex()
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("GetCurrentPageIndex", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int16 vResult  = ocx.GetCurrentPageIndex();

			return  vResult;

		}


		/// <summary>
		/// The Int16 result is the control's reply for nMode, returned unchanged.
		/// </summary>
		public virtual  Int16 SetSignProgressbarUI(Int16 nMode)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("SetSignProgressbarUI", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int16 vResult  = ocx.SetSignProgressbarUI(nMode);

			return  vResult;

		}


		public virtual  Int16 SetVerifyStatusUI(Int16 nMode)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("SetVerifyStatusUI", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int16 vResult  = ocx.SetVerifyStatusUI(nMode);

			return  vResult;

		}


		/// <summary>
		/// nMode selects what the control returns, and the string is passed back unparsed.
		/// </summary>
		public virtual  String XS_API_GetSealInfo(Int16 nMode)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_GetSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XS_API_GetSealInfo(nMode);

			return  vResult;

		}


		public virtual  String XS_API_GetAllBookMark()
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_GetAllBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XS_API_GetAllBookMark();

			return  vResult;

		}


		/// <summary>
		/// lIndex is Int32 here, wider than the Int16 indices taken by some of the signing methods
		/// above.
		/// </summary>
		public virtual  Int32 Ep_VerifySignatureState(Int32 lIndex)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("Ep_VerifySignatureState", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.Ep_VerifySignatureState(lIndex);

			return  vResult;

		}


		/// <summary>
		/// This Ep_ method and the XS_API_ method below are separate calls on ocx; neither wrapper
		/// routes to the other.
		/// </summary>
		public virtual  Int16 Ep_IsOpenHyperlinkClicked(Int16 nShow)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("Ep_IsOpenHyperlinkClicked", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int16 vResult  = ocx.Ep_IsOpenHyperlinkClicked(nShow);

			return  vResult;

		}


		public virtual  Int16 XS_API_IsOpenHyperlinkClicked(Int16 nShow)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_IsOpenHyperlinkClicked", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int16 vResult  = ocx.XS_API_IsOpenHyperlinkClicked(nShow);

			return  vResult;

		}


		/// <summary>
		/// lIndex is forwarded unchanged, and the control's Int32 result is returned.
		/// </summary>
		public virtual  Int32 XS_SetCloudSealMode(Int32 lIndex)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_SetCloudSealMode", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_SetCloudSealMode(lIndex);

			return  vResult;

		}


		public virtual  Int32 XS_SetViewSonicPenWidth(Int32 lWidth)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_SetViewSonicPenWidth", AxHost.ActiveXInvokeKind.MethodInvoke);

			Int32 vResult  = ocx.XS_SetViewSonicPenWidth(lWidth);

			return  vResult;

		}


		/// <summary>
		/// strCode is forwarded as given and nothing is returned, so this wrapper gives no sign of
		/// whether the code was accepted; IsLicenseSuccessed is a separate call.
		/// </summary>
		public virtual  void FX_SignPDF_AddAboutLicenseEx(String strCode)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("FX_SignPDF_AddAboutLicenseEx", AxHost.ActiveXInvokeKind.MethodInvoke);

			 ocx.FX_SignPDF_AddAboutLicenseEx(strCode);

		}


		/// <summary>
		/// Like every other wrapper, it returns the control's string without parsing it.
		/// </summary>
		public virtual  String XS_API_GetAllSealInfoInPDF(String strInfo)
 		{
			if(ocx == null) throw new AxHost.InvalidActiveXStateException("XS_API_GetAllSealInfoInPDF", AxHost.ActiveXInvokeKind.MethodInvoke);

			String vResult  = ocx.XS_API_GetAllSealInfoInPDF(strInfo);

			return  vResult;

		}

	}
}

/*
 * Wraps a COM ActiveX control, identified by its CLSID, as a Windows Forms control. AxHost creates
 * the underlying object, and AttachInterfaces casts it to ISPApplication and stores it in ocx.
 * Every public property accessor and method forwards straight to ocx, and throws
 * InvalidActiveXStateException while ocx is null. CreateSink connects an
 * AxSPApplicationEventMulticaster to the control's _ISPApplicationEvents connection point, and
 * DetachSink disconnects it. The public events are raised from the internal RaiseOnOn* methods,
 * which pass the sender and event arguments through unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using iStylePDF;

namespace AxiStylePDF 
{
	/// <summary>
	///This class contains the ActiveX control implementation.  It has the responsibility 
	///of creating an instance of the ActiveX control and of exposing the ActiveX controls methods and properties.
	/// </summary>
	[DefaultEvent("OnCommand")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{7017318c-bc50-4daf-9e4a-10ac8364c315}")]
	public class AxSPApplication : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// The typed COM interface that every public accessor and method calls through. It stays
		/// null until AttachInterfaces succeeds, and it stays null for good if the cast there
		/// fails, because that exception is swallowed.
		/// </summary>
		private iStylePDF.ISPApplication ocx;

		/// <summary>
		/// The sink object handed to the COM connection point in CreateSink. It is built with a
		/// reference back to this control, and it stays in this field for as long as the connection
		/// exists.
		/// </summary>
		private AxSPApplicationEventMulticaster eventMulticaster;

		/// <summary>
		/// The connection made in CreateSink and released by DetachSink. It is null if CreateSink
		/// failed before the assignment finished.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Passes the same CLSID as the class attribute to AxHost, which creates the COM object
		/// itself. Nothing is attached here, so ocx is still null when the constructor returns.
		/// </summary>
		public AxSPApplication() : base("7017318c-bc50-4daf-9e4a-10ac8364c315")
		{
		}

		/// <summary>
		/// DispIdAttribute(1) ties this property to dispatch id 1 of the COM interface.
		/// Browsable(false) hides it from the property grid, and
		/// DesignerSerializationVisibility.Hidden stops the designer from writing it into generated
		/// initialization code.
		/// </summary>
		[DispIdAttribute(1), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPDocuments Documents
		{
			get
			{
				// This guard makes a call before the control is created, or after a failed attach,
				// fail with a clear AxHost exception instead of a NullReferenceException. The
				// exception names the member and says whether it was a get, set or method call.
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Documents", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				// Nothing is cached, so every read goes across COM and returns whatever object the
				// control hands back at that moment.
				return ocx.Documents;
			}
		}

		/// <summary>
		/// Unlike Documents, this property has no Browsable(false), so the string is visible in the
		/// property grid. Hidden still keeps it out of the designer's serialized code, and it has
		/// no setter.
		/// </summary>
		[DispIdAttribute(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String Version
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Version;
			}
		}

		/// <summary>
		/// Read-only pass-through with dispatch id 3. It is hidden from the grid like the other
		/// object-valued properties.
		/// </summary>
		[DispIdAttribute(3), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPCommandBars CommandBars
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CommandBars", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.CommandBars;
			}
		}

		/// <summary>
		/// Read-only pass-through for dispatch id 4, following the same guard-then-forward pattern
		/// as Documents.
		/// </summary>
		[DispIdAttribute(4), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPCOMAddins COMAddins
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("COMAddins", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.COMAddins;
			}
		}

		/// <summary>
		/// Read-only pass-through for dispatch id 5; the returned interface comes straight from the
		/// control.
		/// </summary>
		[DispIdAttribute(5), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPImages Images
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Images", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Images;
			}
		}

		/// <summary>
		/// Dispatch id 6. This property shadows no base member, because AxHost exposes Cursor, not
		/// Cursors.
		/// </summary>
		[DispIdAttribute(6), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPCursors Cursors
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Cursors", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Cursors;
			}
		}

		/// <summary>
		/// Read-only, dispatch id 7. The interface returned can be used to change settings on the
		/// control directly.
		/// </summary>
		[DispIdAttribute(7), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPOptions Options
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Options", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Options;
			}
		}

		/// <summary>
		/// This property is read-write, so its two accessors guard separately. The getter reports
		/// PropertyGet and the setter reports PropertySet in the exception.
		/// </summary>
		[DispIdAttribute(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FullScreen
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.FullScreen;
			}
			// The new value goes straight to the control. No local copy is kept, so a later get
			// reads back whatever the control reports.
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.FullScreen = value;
			}
		}

		/// <summary>
		/// Dispatch id 10. The ids jump from 8 to 10 because only the members listed here are
		/// wrapped.
		/// </summary>
		[DispIdAttribute(10), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPTools Tools
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Tools", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Tools;
			}
		}

		/// <summary>
		/// This property is named CtlVisible so it does not hide the Control.Visible that AxHost
		/// inherits. It reads and writes the COM control's own Visible property, not the host
		/// window's visibility.
		/// </summary>
		[DispIdAttribute(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlVisible
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Visible;
			}
			// Setting this changes only the ActiveX control's Visible property. The hosting
			// Control's Visible is left as it is.
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.Visible = value;
			}
		}

		/// <summary>
		/// Read-only interface pass-through with dispatch id 16.
		/// </summary>
		[DispIdAttribute(16), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPHttpClient HttpClient
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HttpClient", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.HttpClient;
			}
		}

		/// <summary>
		/// Returns the control's int value unchanged. It is not converted to an IntPtr or a Handle
		/// here.
		/// </summary>
		[DispIdAttribute(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Window
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Window", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Window;
			}
		}

		/// <summary>
		/// Read-only interface pass-through with dispatch id 18.
		/// </summary>
		[DispIdAttribute(18), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPLicense License
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("License", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.License;
			}
		}

		/// <summary>
		/// Read-only interface pass-through with dispatch id 21.
		/// </summary>
		[DispIdAttribute(21), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPFtpClient FtpClient
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FtpClient", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.FtpClient;
			}
		}

		/// <summary>
		/// A read-only string that is visible in the property grid but not serialized by the
		/// designer.
		/// </summary>
		[DispIdAttribute(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String TempPath
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TempPath", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.TempPath;
			}
		}

		/// <summary>
		/// Read-only interface pass-through with dispatch id 23.
		/// </summary>
		[DispIdAttribute(23), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPSystemInfo SystemInfo
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SystemInfo", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.SystemInfo;
			}
		}

		/// <summary>
		/// The int is forwarded without a range check, so any value, including negative ones,
		/// reaches the control, and the control decides what it accepts.
		/// </summary>
		[DispIdAttribute(25), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SaveRight
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.SaveRight;
			}
			// Whatever the control does with an unsupported value surfaces here as a COM
			// exception, if it raises one.
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.SaveRight = value;
			}
		}

		/// <summary>
		/// Same pattern as SaveRight: an unchecked int passed both ways through dispatch id 26.
		/// </summary>
		[DispIdAttribute(26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PrintRight
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.PrintRight;
			}
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.PrintRight = value;
			}
		}

		/// <summary>
		/// Typed as object, so any value is marshaled to the COM side as a VARIANT, and the getter
		/// returns whatever the control stored. This property is browsable.
		/// </summary>
		[DispIdAttribute(27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object iWebPDFFun
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("iWebPDFFun", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.iWebPDFFun;
			}
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("iWebPDFFun", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.iWebPDFFun = value;
			}
		}

		/// <summary>
		/// A read-write interface property. The setter hands the given panes object to the control
		/// in place of its current one, and null is forwarded as is.
		/// </summary>
		[DispIdAttribute(28), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.ISPPanes MainPanes
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MainPanes", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.MainPanes;
			}
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MainPanes", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.MainPanes = value;
			}
		}

		/// <summary>
		/// A read-write string with no local validation. A null or empty value is passed to the
		/// control unchanged.
		/// </summary>
		[DispIdAttribute(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String DefaultFileName
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DefaultFileName", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.DefaultFileName;
			}
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DefaultFileName", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.DefaultFileName = value;
			}
		}

		/// <summary>
		/// A read-write flag with dispatch id 44; both directions go straight to the control.
		/// </summary>
		[DispIdAttribute(44), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EnabledCopy
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnabledCopy", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.EnabledCopy;
			}
			set
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnabledCopy", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.EnabledCopy = value;
			}
		}

		/// <summary>
		/// Typed as SPPrintDialog rather than an ISP* interface, this property returns the
		/// control's object as is and has no setter.
		/// </summary>
		[DispIdAttribute(46), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iStylePDF.SPPrintDialog PrintDialog
		{
			get
			{
				if(this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintDialog", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.PrintDialog;
			}
		}

		/// <summary>
		/// The public events start here. The ones typed System.EventHandler carry no event data,
		/// and the others use a per-event argument type. None of them is invoked by the properties
		/// above; they fire only through the RaiseOnOn* methods further down.
		/// </summary>
		public event System.EventHandler OnPrintCancel;
		
		public event _ISPApplicationEvents_OnFullScreenEventHandler OnFullScreen;
		
		public event _ISPApplicationEvents_OnViewSizeEventHandler OnViewSize;
		
		public event _ISPApplicationEvents_OnViewScrollChangedEventHandler OnViewScrollChanged;
		
		public event _ISPApplicationEvents_OnSendEndEventEventHandler OnSendEndEvent;
		
		public event _ISPApplicationEvents_OnRecvEndEventEventHandler OnRecvEndEvent;
		
		public event _ISPApplicationEvents_OnToolBarStateChangedEventHandler OnToolBarStateChanged;
		
		public event _ISPApplicationEvents_OnDocumentBeginPrintEventHandler OnDocumentBeginPrint;
		
		public event _ISPApplicationEvents_OnDocumentEndPrintEventHandler OnDocumentEndPrint;
		
		public event _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler OnDocumentBeginPrintPage;
		
		public event _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler OnDocumentEndPrintPage;
		
		public event _ISPApplicationEvents_OnExecuteURIEventHandler OnExecuteURI;
		
		public event _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler OnFieldJavaScriptAction;
		
		/// <summary>
		/// Subscribers receive an _ISPApplicationEvents_OnPKCS1SignatureEvent argument object,
		/// which is passed through unchanged by RaiseOnOnPKCS1Signature.
		/// </summary>
		public event _ISPApplicationEvents_OnPKCS1SignatureEventHandler OnPKCS1Signature;
		
		public event _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler OnBookmarkItemSelected;
		
		public event _ISPApplicationEvents_OnAnnotAddEventHandler OnAnnotAdd;
		
		public event _ISPApplicationEvents_OnAnnotDelEventHandler OnAnnotDel;
		
		public event _ISPApplicationEvents_OnAnnotFinishedEventHandler OnAnnotFinished;
		
		public event _ISPApplicationEvents_OnSnapShotFinishedEventHandler OnSnapShotFinished;
		
		public event _ISPApplicationEvents_OnUIStateChangedEventHandler OnUIStateChanged;
		
		public event _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler OnDocumentBeforeSave;
		
		public event _ISPApplicationEvents_OnDocumentAfterSaveEventHandler OnDocumentAfterSave;
		
		public event _ISPApplicationEvents_OnStatusEventHandler OnStatus;
		
		/// <summary>
		/// OnOpen and OnClose carry plain EventArgs, so their handlers get no document details from
		/// this wrapper.
		/// </summary>
		public event System.EventHandler OnOpen;
		
		public event System.EventHandler OnClose;
		
		public event _ISPApplicationEvents_OnAddSignatureEventHandler OnAddSignature;
		
		public event _ISPApplicationEvents_OnDelSignatureEventHandler OnDelSignature;
		
		public event _ISPApplicationEvents_OnModSignatureEventHandler OnModSignature;
		
		public event _ISPApplicationEvents_OnToolsClickEventHandler OnToolsClick;
		
		public event _ISPApplicationEvents_OnMenuClickEventHandler OnMenuClick;
		
		public event _ISPApplicationEvents_OnPageNoChangeEventHandler OnPageNoChange;
		
		public event _ISPApplicationEvents_OnKeyPressEventHandler OnKeyPress;
		
		public event System.EventHandler OnSnapShot;
		
		public event System.EventHandler OnWebOpenAfter;
		
		public event System.EventHandler OnWebSaveAfter;
		
		public event System.EventHandler OnPostilFinish;
		
		public event System.EventHandler OnPostilCancel;
		
		public event System.EventHandler OnPrintStart;
		
		/// <summary>
		/// OnCommand is the class's DefaultEvent, so double-clicking the control in the designer
		/// wires a handler to this event.
		/// </summary>
		public event _ISPApplicationEvents_OnCommandEventHandler OnCommand;
		
		public event _ISPApplicationEvents_OnViewLButtonDownEventHandler OnViewLButtonDown;
		
		public event _ISPApplicationEvents_OnViewLButtonUpEventHandler OnViewLButtonUp;
		
		public event _ISPApplicationEvents_OnViewRButtonDownEventHandler OnViewRButtonDown;
		
		public event _ISPApplicationEvents_OnViewRButtonUpEventHandler OnViewRButtonUp;
		
		public event _ISPApplicationEvents_OnViewMouseMoveEventHandler OnViewMouseMove;
		
		public event _ISPApplicationEvents_OnViewSetCursorEventHandler OnViewSetCursor;
		
		public event _ISPApplicationEvents_OnViewContextMenuEventHandler OnViewContextMenu;
		
		public event _ISPApplicationEvents_OnDocumentOpenEventHandler OnDocumentOpen;
		
		public event _ISPApplicationEvents_OnDocumentChangedEventHandler OnDocumentChanged;
		
		public event _ISPApplicationEvents_OnDocumentCloseEventHandler OnDocumentClose;
		
		public event _ISPApplicationEvents_OnSwitchLanguageEventHandler OnSwitchLanguage;
		
		public event _ISPApplicationEvents_OnPaneChangedEventHandler OnPaneChanged;
		
		public event _ISPApplicationEvents_OnPaneCloseEventHandler OnPaneClose;
		
		public event _ISPApplicationEvents_OnToolChangedEventHandler OnToolChanged;
		
		public event _ISPApplicationEvents_OnUpdateUIStateEventHandler OnUpdateUIState;
		
		public event _ISPApplicationEvents_OnViewLButtonDblClkEventHandler OnViewLButtonDblClk;
		
		public event _ISPApplicationEvents_OnViewPaintEventHandler OnViewPaint;
		
		public event _ISPApplicationEvents_OnViewKeyDownEventHandler OnViewKeyDown;
		
		public event _ISPApplicationEvents_OnViewCharEventHandler OnViewChar;
		
		public event _ISPApplicationEvents_OnViewKillFocusEventHandler OnViewKillFocus;
		
		public event _ISPApplicationEvents_OnDocumentChangingEventHandler OnDocumentChanging;
		
		public event _ISPApplicationEvents_OnViewKeyUpEventHandler OnViewKeyUp;
		
		public event _ISPApplicationEvents_OnFieldLButtonDownEventHandler OnFieldLButtonDown;
		
		public event _ISPApplicationEvents_OnFieldLButtonUpEventHandler OnFieldLButtonUp;
		
		public event _ISPApplicationEvents_OnAddinEventInvokeEventHandler OnAddinEventInvoke;
		
		public event _ISPApplicationEvents_OnPageCountChangedEventHandler OnPageCountChanged;
		
		public event _ISPApplicationEvents_OnAttachmentCountChangedEventHandler OnAttachmentCountChanged;
		
		public event _ISPApplicationEvents_OnTimeStampEventHandler OnTimeStamp;
		
		/// <summary>
		/// OnApplicationCreate, OnApplicationDestroy and OnApplicationSize are the last three
		/// events, each with its own argument type.
		/// </summary>
		public event _ISPApplicationEvents_OnApplicationCreateEventHandler OnApplicationCreate;
		
		public event _ISPApplicationEvents_OnApplicationDestroyEventHandler OnApplicationDestroy;
		
		public event _ISPApplicationEvents_OnApplicationSizeEventHandler OnApplicationSize;
		
		/// <summary>
		/// Forwards the status string to the control's method of the same name; the string is not
		/// checked for null or empty.
		/// </summary>
		public virtual void Fire_iWebPDFStatusEvent(String status)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFStatusEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFStatusEvent(status);
		}

		/// <summary>
		/// The index is forwarded unchanged, and any range checking is left to the control.
		/// </summary>
		public virtual void Fire_iWebPDFAddSignatureEvent(int nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFAddSignatureEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFAddSignatureEvent(nIndex);
		}

		public virtual void Fire_iWebPDFDelSignatureEvent(int nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFDelSignatureEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFDelSignatureEvent(nIndex);
		}

		/// <summary>
		/// Both ints go to the control in the same order they are received.
		/// </summary>
		public virtual void Fire_iWebPDFModSignatureEvent(int nIndex, int effect)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFModSignatureEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFModSignatureEvent(nIndex, effect);
		}

		/// <summary>
		/// Passes the index and caption through. This wrapper does nothing with either value
		/// itself.
		/// </summary>
		public virtual void Fire_iWebPDFToolsClickEvent(int nIndex, String caption)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFToolsClickEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFToolsClickEvent(nIndex, caption);
		}

		public virtual void Fire_iWebPDFMenuClickEvent(int nIndex, String caption)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFMenuClickEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFMenuClickEvent(nIndex, caption);
		}

		/// <summary>
		/// The key and shift values are passed as plain ints; they are not converted to Keys values
		/// here.
		/// </summary>
		public virtual void Fire_iWebPDFKeyPressEvent(int key, int shift)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFKeyPressEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFKeyPressEvent(key, shift);
		}

		/// <summary>
		/// Takes no arguments, so the only failure this wrapper itself can raise is the null-ocx
		/// guard.
		/// </summary>
		public virtual void Fire_iWebPDFWebOpenAfterEvent()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFWebOpenAfterEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFWebOpenAfterEvent();
		}

		public virtual void Fire_iWebPDFWebSaveAfterEvent()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFWebSaveAfterEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFWebSaveAfterEvent();
		}

		/// <summary>
		/// Same shape as the other parameterless Fire_ methods: guard, then a single forwarded
		/// call.
		/// </summary>
		public virtual void Fire_iWebPDFPostilFinishEvent()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFPostilFinishEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFPostilFinishEvent();
		}

		public virtual void Fire_iWebPDFPostilCancelEvent()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_iWebPDFPostilCancelEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_iWebPDFPostilCancelEvent();
		}

		/// <summary>
		/// Returns the control's int result directly; the meaning of that number is defined by the
		/// control, not here.
		/// </summary>
		public virtual int AppendHideKeywords(String pVal)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AppendHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int returnValue = ocx.AppendHideKeywords(pVal);
			return returnValue;
		}

		/// <summary>
		/// Forwards an index and a flag. An out-of-range index is not caught here.
		/// </summary>
		public virtual void EnabledHideKeywords(int lIndex, bool newVal)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnabledHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.EnabledHideKeywords(lIndex, newVal);
		}

		/// <summary>
		/// Takes no input and returns the control's int result unchanged.
		/// </summary>
		public virtual int ResetHideKeywords()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ResetHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int returnValue = ocx.ResetHideKeywords();
			return returnValue;
		}

		/// <summary>
		/// Takes a uint, so negative values cannot be passed from C#, and the full 32-bit range is
		/// forwarded.
		/// </summary>
		public virtual void Fire_UIStateChangedEvent(uint ulState)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Fire_UIStateChangedEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Fire_UIStateChangedEvent(ulState);
		}

		/// <summary>
		/// The second argument goes to the control together with the id. What comes back is
		/// whatever string the control chooses, so callers should not assume it is the default they
		/// passed in.
		/// </summary>
		public virtual String FindLanguageString(int lID, String bDefault)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindLanguageString", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			string returnValue = ocx.FindLanguageString(lID, bDefault);
			return returnValue;
		}

		/// <summary>
		/// Returns the point interface produced by the control. This wrapper does not track or
		/// release it.
		/// </summary>
		public virtual iStylePDF.ISPPoint CreatePoint()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreatePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			iStylePDF.ISPPoint returnValue = ocx.CreatePoint();
			return returnValue;
		}

		/// <summary>
		/// Same as CreatePoint, but for a rectangle interface.
		/// </summary>
		public virtual iStylePDF.ISPRect CreateRect()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			iStylePDF.ISPRect returnValue = ocx.CreateRect();
			return returnValue;
		}

		/// <summary>
		/// The add-in object is passed as object, so it is marshaled as a VARIANT; wParam and
		/// lParam go across as 32-bit unsigned values.
		/// </summary>
		public virtual void FireAddinEvent(String eventName, object pAddin, uint wParam, uint lParam)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FireAddinEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.FireAddinEvent(eventName, pAddin, wParam, lParam);
		}

		/// <summary>
		/// Forwards the message and type, and returns the control's int result unchanged.
		/// </summary>
		public virtual int ShowMessage(String szMsg, int lType)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int returnValue = ocx.ShowMessage(szMsg, lType);
			return returnValue;
		}

		/// <summary>
		/// The URI string reaches the control without any parsing or validation in this wrapper.
		/// </summary>
		public virtual int ExecuteURI(String szURI)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExecuteURI", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int returnValue = ocx.ExecuteURI(szURI);
			return returnValue;
		}

		/// <summary>
		/// This convenience overload supplies only the message and lets the COM method treat its
		/// five other parameters as omitted.
		/// </summary>
		public virtual int alert(String szMsg)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("alert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The array has exactly six entries to match the six-parameter alert. Missing.Value
			// fills positions 2 to 6, which COM interop passes as omitted optional arguments
			// rather than as null.
			object[] parameters = new Object[] {szMsg, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value};
			Type targetType = typeof(iStylePDF.ISPApplication);
			// The method is looked up on the interface type, so Invoke dispatches through
			// ISPApplication rather than through the runtime type of the COM object.
			System.Reflection.MethodInfo prop = targetType.GetMethod("alert");
			// The boxed result is unboxed to int. An exception thrown by the control arrives
			// wrapped in a TargetInvocationException, because the call goes through
			// MethodInfo.Invoke.
			int returnValue = (int) prop.Invoke(ocx, parameters);
			return returnValue;
		}

		/// <summary>
		/// The full overload calls the interface directly. The five object parameters are marshaled
		/// as VARIANTs, and Missing.Value can be passed for any of them to omit it.
		/// </summary>
		public virtual int alert(String szMsg, object nIcon, object nType, object cTitle, object oDoc, object oCheckbox)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("alert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int returnValue = ocx.alert(szMsg, nIcon, nType, cTitle, oDoc, oCheckbox);
			return returnValue;
		}

		/// <summary>
		/// Forwards the state value. It differs from Fire_UIStateChangedEvent only in which control
		/// method receives the value.
		/// </summary>
		public virtual void UpdateUIState(uint ulState)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateUIState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.UpdateUIState(ulState);
		}

		/// <summary>
		/// AxHost calls this to hook up events. It uses ocx, so it relies on AttachInterfaces
		/// having set that field first.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The multicaster gets this control so that calls arriving on the sink can be
				// turned into this control's events.
				eventMulticaster = new AxSPApplicationEventMulticaster(this);
				// Advises the control's _ISPApplicationEvents connection point with the
				// multicaster. If this throws, the catch below drops the exception, and no events
				// arrive from the control.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(iStylePDF._ISPApplicationEvents));
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// AxHost calls this on teardown. If CreateSink never assigned cookie, the Disconnect call
		/// throws, and that exception is caught here as well.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// Releases the connection point so the control stops calling into the multicaster.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// AxHost calls this once the COM object exists. It is the only place in this class that
		/// assigns ocx.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast to ISPApplication fails if the object does not implement that
				// interface. The failure is swallowed, so ocx stays null and later calls hit the
				// guards.
				ocx = (iStylePDF.ISPApplication) GetOcx();
			}	
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// This pattern is shared by all the RaiseOnOn* methods. If nothing is subscribed, the call
		/// does nothing. Otherwise every subscriber runs on the calling thread with the same sender
		/// and arguments, and an exception from a handler propagates back to the caller.
		/// </summary>
		internal void RaiseOnOnPrintCancel(object sender, System.EventArgs e)
		{
			if(OnPrintCancel != null)
			{
				OnPrintCancel(sender, e);
			}
		}

		/// <summary>
		/// The FullScreen event argument object reaches subscribers as received, so changes a
		/// handler makes to it are visible to later handlers.
		/// </summary>
		internal void RaiseOnOnFullScreen(object sender, _ISPApplicationEvents_OnFullScreenEvent e)
		{
			if(OnFullScreen != null)
			{
				OnFullScreen(sender, e);
			}
		}

		internal void RaiseOnOnViewSize(object sender, _ISPApplicationEvents_OnViewSizeEvent e)
		{
			if(OnViewSize != null)
			{
				OnViewSize(sender, e);
			}
		}

		internal void RaiseOnOnViewScrollChanged(object sender, _ISPApplicationEvents_OnViewScrollChangedEvent e)
		{
			if(OnViewScrollChanged != null)
			{
				OnViewScrollChanged(sender, e);
			}
		}

		internal void RaiseOnOnSendEndEvent(object sender, _ISPApplicationEvents_OnSendEndEventEvent e)
		{
			if(OnSendEndEvent != null)
			{
				OnSendEndEvent(sender, e);
			}
		}

		internal void RaiseOnOnRecvEndEvent(object sender, _ISPApplicationEvents_OnRecvEndEventEvent e)
		{
			if(OnRecvEndEvent != null)
			{
				OnRecvEndEvent(sender, e);
			}
		}

		internal void RaiseOnOnToolBarStateChanged(object sender, _ISPApplicationEvents_OnToolBarStateChangedEvent e)
		{
			if(OnToolBarStateChanged != null)
			{
				OnToolBarStateChanged(sender, e);
			}
		}

		internal void RaiseOnOnDocumentBeginPrint(object sender, _ISPApplicationEvents_OnDocumentBeginPrintEvent e)
		{
			if(OnDocumentBeginPrint != null)
			{
				OnDocumentBeginPrint(sender, e);
			}
		}

		internal void RaiseOnOnDocumentEndPrint(object sender, _ISPApplicationEvents_OnDocumentEndPrintEvent e)
		{
			if(OnDocumentEndPrint != null)
			{
				OnDocumentEndPrint(sender, e);
			}
		}

		internal void RaiseOnOnDocumentBeginPrintPage(object sender, _ISPApplicationEvents_OnDocumentBeginPrintPageEvent e)
		{
			if(OnDocumentBeginPrintPage != null)
			{
				OnDocumentBeginPrintPage(sender, e);
			}
		}

		internal void RaiseOnOnDocumentEndPrintPage(object sender, _ISPApplicationEvents_OnDocumentEndPrintPageEvent e)
		{
			if(OnDocumentEndPrintPage != null)
			{
				OnDocumentEndPrintPage(sender, e);
			}
		}

		/// <summary>
		/// OnExecuteURI subscribers get the argument object exactly as the caller built it; nothing
		/// is copied or checked here.
		/// </summary>
		internal void RaiseOnOnExecuteURI(object sender, _ISPApplicationEvents_OnExecuteURIEvent e)
		{
			if(OnExecuteURI != null)
			{
				OnExecuteURI(sender, e);
			}
		}

		internal void RaiseOnOnFieldJavaScriptAction(object sender, _ISPApplicationEvents_OnFieldJavaScriptActionEvent e)
		{
			if(OnFieldJavaScriptAction != null)
			{
				OnFieldJavaScriptAction(sender, e);
			}
		}

		internal void RaiseOnOnPKCS1Signature(object sender, _ISPApplicationEvents_OnPKCS1SignatureEvent e)
		{
			if(OnPKCS1Signature != null)
			{
				OnPKCS1Signature(sender, e);
			}
		}

		internal void RaiseOnOnBookmarkItemSelected(object sender, _ISPApplicationEvents_OnBookmarkItemSelectedEvent e)
		{
			if(OnBookmarkItemSelected != null)
			{
				OnBookmarkItemSelected(sender, e);
			}
		}

		internal void RaiseOnOnAnnotAdd(object sender, _ISPApplicationEvents_OnAnnotAddEvent e)
		{
			if(OnAnnotAdd != null)
			{
				OnAnnotAdd(sender, e);
			}
		}

		internal void RaiseOnOnAnnotDel(object sender, _ISPApplicationEvents_OnAnnotDelEvent e)
		{
			if(OnAnnotDel != null)
			{
				OnAnnotDel(sender, e);
			}
		}

		internal void RaiseOnOnAnnotFinished(object sender, _ISPApplicationEvents_OnAnnotFinishedEvent e)
		{
			if(OnAnnotFinished != null)
			{
				OnAnnotFinished(sender, e);
			}
		}

		internal void RaiseOnOnSnapShotFinished(object sender, _ISPApplicationEvents_OnSnapShotFinishedEvent e)
		{
			if(OnSnapShotFinished != null)
			{
				OnSnapShotFinished(sender, e);
			}
		}

		/// <summary>
		/// This raises OnUIStateChanged, which is a separate event from OnUpdateUIState, raised
		/// further down by RaiseOnOnUpdateUIState.
		/// </summary>
		internal void RaiseOnOnUIStateChanged(object sender, _ISPApplicationEvents_OnUIStateChangedEvent e)
		{
			if(OnUIStateChanged != null)
			{
				OnUIStateChanged(sender, e);
			}
		}

		internal void RaiseOnOnDocumentBeforeSave(object sender, _ISPApplicationEvents_OnDocumentBeforeSaveEvent e)
		{
			if(OnDocumentBeforeSave != null)
			{
				OnDocumentBeforeSave(sender, e);
			}
		}

		internal void RaiseOnOnDocumentAfterSave(object sender, _ISPApplicationEvents_OnDocumentAfterSaveEvent e)
		{
			if(OnDocumentAfterSave != null)
			{
				OnDocumentAfterSave(sender, e);
			}
		}

		internal void RaiseOnOnStatus(object sender, _ISPApplicationEvents_OnStatusEvent e)
		{
			if(OnStatus != null)
			{
				OnStatus(sender, e);
			}
		}

		/// <summary>
		/// Raising OnOpen passes plain EventArgs, matching its System.EventHandler type.
		/// </summary>
		internal void RaiseOnOnOpen(object sender, System.EventArgs e)
		{
			if(OnOpen != null)
			{
				OnOpen(sender, e);
			}
		}

		internal void RaiseOnOnClose(object sender, System.EventArgs e)
		{
			if(OnClose != null)
			{
				OnClose(sender, e);
			}
		}

		internal void RaiseOnOnAddSignature(object sender, _ISPApplicationEvents_OnAddSignatureEvent e)
		{
			if(OnAddSignature != null)
			{
				OnAddSignature(sender, e);
			}
		}

		internal void RaiseOnOnDelSignature(object sender, _ISPApplicationEvents_OnDelSignatureEvent e)
		{
			if(OnDelSignature != null)
			{
				OnDelSignature(sender, e);
			}
		}

		internal void RaiseOnOnModSignature(object sender, _ISPApplicationEvents_OnModSignatureEvent e)
		{
			if(OnModSignature != null)
			{
				OnModSignature(sender, e);
			}
		}

		internal void RaiseOnOnToolsClick(object sender, _ISPApplicationEvents_OnToolsClickEvent e)
		{
			if(OnToolsClick != null)
			{
				OnToolsClick(sender, e);
			}
		}

		internal void RaiseOnOnMenuClick(object sender, _ISPApplicationEvents_OnMenuClickEvent e)
		{
			if(OnMenuClick != null)
			{
				OnMenuClick(sender, e);
			}
		}

		internal void RaiseOnOnPageNoChange(object sender, _ISPApplicationEvents_OnPageNoChangeEvent e)
		{
			if(OnPageNoChange != null)
			{
				OnPageNoChange(sender, e);
			}
		}

		internal void RaiseOnOnKeyPress(object sender, _ISPApplicationEvents_OnKeyPressEvent e)
		{
			if(OnKeyPress != null)
			{
				OnKeyPress(sender, e);
			}
		}

		/// <summary>
		/// OnSnapShot takes plain EventArgs, while OnSnapShotFinished, raised above, has its own
		/// argument type.
		/// </summary>
		internal void RaiseOnOnSnapShot(object sender, System.EventArgs e)
		{
			if(OnSnapShot != null)
			{
				OnSnapShot(sender, e);
			}
		}

		internal void RaiseOnOnWebOpenAfter(object sender, System.EventArgs e)
		{
			if(OnWebOpenAfter != null)
			{
				OnWebOpenAfter(sender, e);
			}
		}

		internal void RaiseOnOnWebSaveAfter(object sender, System.EventArgs e)
		{
			if(OnWebSaveAfter != null)
			{
				OnWebSaveAfter(sender, e);
			}
		}

		internal void RaiseOnOnPostilFinish(object sender, System.EventArgs e)
		{
			if(OnPostilFinish != null)
			{
				OnPostilFinish(sender, e);
			}
		}

		internal void RaiseOnOnPostilCancel(object sender, System.EventArgs e)
		{
			if(OnPostilCancel != null)
			{
				OnPostilCancel(sender, e);
			}
		}

		internal void RaiseOnOnPrintStart(object sender, System.EventArgs e)
		{
			if(OnPrintStart != null)
			{
				OnPrintStart(sender, e);
			}
		}

		/// <summary>
		/// This raises the designer's default event. With no subscriber, the command goes unhandled
		/// at this level.
		/// </summary>
		internal void RaiseOnOnCommand(object sender, _ISPApplicationEvents_OnCommandEvent e)
		{
			if(OnCommand != null)
			{
				OnCommand(sender, e);
			}
		}

		internal void RaiseOnOnViewLButtonDown(object sender, _ISPApplicationEvents_OnViewLButtonDownEvent e)
		{
			if(OnViewLButtonDown != null)
			{
				OnViewLButtonDown(sender, e);
			}
		}

		internal void RaiseOnOnViewLButtonUp(object sender, _ISPApplicationEvents_OnViewLButtonUpEvent e)
		{
			if(OnViewLButtonUp != null)
			{
				OnViewLButtonUp(sender, e);
			}
		}

		internal void RaiseOnOnViewRButtonDown(object sender, _ISPApplicationEvents_OnViewRButtonDownEvent e)
		{
			if(OnViewRButtonDown != null)
			{
				OnViewRButtonDown(sender, e);
			}
		}

		internal void RaiseOnOnViewRButtonUp(object sender, _ISPApplicationEvents_OnViewRButtonUpEvent e)
		{
			if(OnViewRButtonUp != null)
			{
				OnViewRButtonUp(sender, e);
			}
		}

		/// <summary>
		/// Mouse-move events can arrive often, so a slow handler here delays the caller for every
		/// move.
		/// </summary>
		internal void RaiseOnOnViewMouseMove(object sender, _ISPApplicationEvents_OnViewMouseMoveEvent e)
		{
			if(OnViewMouseMove != null)
			{
				OnViewMouseMove(sender, e);
			}
		}

		internal void RaiseOnOnViewSetCursor(object sender, _ISPApplicationEvents_OnViewSetCursorEvent e)
		{
			if(OnViewSetCursor != null)
			{
				OnViewSetCursor(sender, e);
			}
		}

		internal void RaiseOnOnViewContextMenu(object sender, _ISPApplicationEvents_OnViewContextMenuEvent e)
		{
			if(OnViewContextMenu != null)
			{
				OnViewContextMenu(sender, e);
			}
		}

		internal void RaiseOnOnDocumentOpen(object sender, _ISPApplicationEvents_OnDocumentOpenEvent e)
		{
			if(OnDocumentOpen != null)
			{
				OnDocumentOpen(sender, e);
			}
		}

		internal void RaiseOnOnDocumentChanged(object sender, _ISPApplicationEvents_OnDocumentChangedEvent e)
		{
			if(OnDocumentChanged != null)
			{
				OnDocumentChanged(sender, e);
			}
		}

		internal void RaiseOnOnDocumentClose(object sender, _ISPApplicationEvents_OnDocumentCloseEvent e)
		{
			if(OnDocumentClose != null)
			{
				OnDocumentClose(sender, e);
			}
		}

		internal void RaiseOnOnSwitchLanguage(object sender, _ISPApplicationEvents_OnSwitchLanguageEvent e)
		{
			if(OnSwitchLanguage != null)
			{
				OnSwitchLanguage(sender, e);
			}
		}

		internal void RaiseOnOnPaneChanged(object sender, _ISPApplicationEvents_OnPaneChangedEvent e)
		{
			if(OnPaneChanged != null)
			{
				OnPaneChanged(sender, e);
			}
		}

		internal void RaiseOnOnPaneClose(object sender, _ISPApplicationEvents_OnPaneCloseEvent e)
		{
			if(OnPaneClose != null)
			{
				OnPaneClose(sender, e);
			}
		}

		internal void RaiseOnOnToolChanged(object sender, _ISPApplicationEvents_OnToolChangedEvent e)
		{
			if(OnToolChanged != null)
			{
				OnToolChanged(sender, e);
			}
		}

		internal void RaiseOnOnUpdateUIState(object sender, _ISPApplicationEvents_OnUpdateUIStateEvent e)
		{
			if(OnUpdateUIState != null)
			{
				OnUpdateUIState(sender, e);
			}
		}

		internal void RaiseOnOnViewLButtonDblClk(object sender, _ISPApplicationEvents_OnViewLButtonDblClkEvent e)
		{
			if(OnViewLButtonDblClk != null)
			{
				OnViewLButtonDblClk(sender, e);
			}
		}

		/// <summary>
		/// A paint handler runs synchronously in the caller's call, so its cost adds to each paint.
		/// </summary>
		internal void RaiseOnOnViewPaint(object sender, _ISPApplicationEvents_OnViewPaintEvent e)
		{
			if(OnViewPaint != null)
			{
				OnViewPaint(sender, e);
			}
		}

		internal void RaiseOnOnViewKeyDown(object sender, _ISPApplicationEvents_OnViewKeyDownEvent e)
		{
			if(OnViewKeyDown != null)
			{
				OnViewKeyDown(sender, e);
			}
		}

		internal void RaiseOnOnViewChar(object sender, _ISPApplicationEvents_OnViewCharEvent e)
		{
			if(OnViewChar != null)
			{
				OnViewChar(sender, e);
			}
		}

		internal void RaiseOnOnViewKillFocus(object sender, _ISPApplicationEvents_OnViewKillFocusEvent e)
		{
			if(OnViewKillFocus != null)
			{
				OnViewKillFocus(sender, e);
			}
		}

		/// <summary>
		/// OnDocumentChanging and OnDocumentChanged are raised by separate methods with separate
		/// argument types, so subscribing to one does not deliver the other.
		/// </summary>
		internal void RaiseOnOnDocumentChanging(object sender, _ISPApplicationEvents_OnDocumentChangingEvent e)
		{
			if(OnDocumentChanging != null)
			{
				OnDocumentChanging(sender, e);
			}
		}

		internal void RaiseOnOnViewKeyUp(object sender, _ISPApplicationEvents_OnViewKeyUpEvent e)
		{
			if(OnViewKeyUp != null)
			{
				OnViewKeyUp(sender, e);
			}
		}

		internal void RaiseOnOnFieldLButtonDown(object sender, _ISPApplicationEvents_OnFieldLButtonDownEvent e)
		{
			if(OnFieldLButtonDown != null)
			{
				OnFieldLButtonDown(sender, e);
			}
		}

		internal void RaiseOnOnFieldLButtonUp(object sender, _ISPApplicationEvents_OnFieldLButtonUpEvent e)
		{
			if(OnFieldLButtonUp != null)
			{
				OnFieldLButtonUp(sender, e);
			}
		}

		/// <summary>
		/// The add-in event's arguments are passed through unchanged, in the same way that
		/// FireAddinEvent forwards its values to the control.
		/// </summary>
		internal void RaiseOnOnAddinEventInvoke(object sender, _ISPApplicationEvents_OnAddinEventInvokeEvent e)
		{
			if(OnAddinEventInvoke != null)
			{
				OnAddinEventInvoke(sender, e);
			}
		}

		internal void RaiseOnOnPageCountChanged(object sender, _ISPApplicationEvents_OnPageCountChangedEvent e)
		{
			if(OnPageCountChanged != null)
			{
				OnPageCountChanged(sender, e);
			}
		}

		internal void RaiseOnOnAttachmentCountChanged(object sender, _ISPApplicationEvents_OnAttachmentCountChangedEvent e)
		{
			if(OnAttachmentCountChanged != null)
			{
				OnAttachmentCountChanged(sender, e);
			}
		}

		internal void RaiseOnOnTimeStamp(object sender, _ISPApplicationEvents_OnTimeStampEvent e)
		{
			if(OnTimeStamp != null)
			{
				OnTimeStamp(sender, e);
			}
		}

		internal void RaiseOnOnApplicationCreate(object sender, _ISPApplicationEvents_OnApplicationCreateEvent e)
		{
			if(OnApplicationCreate != null)
			{
				OnApplicationCreate(sender, e);
			}
		}

		internal void RaiseOnOnApplicationDestroy(object sender, _ISPApplicationEvents_OnApplicationDestroyEvent e)
		{
			if(OnApplicationDestroy != null)
			{
				OnApplicationDestroy(sender, e);
			}
		}

		/// <summary>
		/// The last raiser, for OnApplicationSize. It follows the same null check and synchronous
		/// call as the others.
		/// </summary>
		internal void RaiseOnOnApplicationSize(object sender, _ISPApplicationEvents_OnApplicationSizeEvent e)
		{
			if(OnApplicationSize != null)
			{
				OnApplicationSize(sender, e);
			}
		}

	}
}

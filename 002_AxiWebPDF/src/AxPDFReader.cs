/*
 * Hosts an ActiveX PDF reader control on Windows Forms through AxHost and exposes its COM
 * properties, methods and events to C#. Every property and method first checks the ocx field,
 * which AttachInterfaces fills from GetOcx once AxHost has created the COM object, and throws
 * InvalidActiveXStateException while it is null. Otherwise the call is forwarded to the
 * iWebPDF.IPDFReader interface and the result is returned unchanged. Events run the other way:
 * CreateSink connects an AxPDFReaderEventMulticaster to the control's IPDFReaderEvents connection
 * point, DetachSink disconnects it, and the internal RaiseOn methods pass each event to any .NET
 * handlers. Nothing is cached or validated here, so ranges, return codes and side effects all
 * belong to the control.
 */
namespace AxiWebPDF

{
    using System;

    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    using System.ComponentModel;


    using System.Windows.Forms;

    using Microsoft.Win32;

    using iWebPDF;

    /// <summary>
    /// DesignTimeVisible lets the designer show this control. The ClsidAttribute two lines down
    /// carries the same class id as the constructor, written with braces there and without them in
    /// the constructor. If either is edited, both must still name the same COM class.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]

    [AxHost.ClsidAttribute("{39e08d82-c8ac-4934-be07-f6e816fd47a5}")]

    public class AxPDFReader : AxHost

    {

        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces casts
        /// GetOcx() to it, and every public member tests it before use. While it is null, each call
        /// raises InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private iWebPDF.IPDFReader ocx;

        /// <summary>
        /// Event sink registered with the control's connection point in CreateSink. It is built
        /// with a reference to this wrapper, and the RaiseOn methods are internal, so the sink has
        /// access to them.
        /// </summary>
        private AxPDFReaderEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle to the connection made in CreateSink; DetachSink calls Disconnect on it to stop
        /// events. If CreateSink failed before assigning it, it stays null, and DetachSink's call
        /// then fails inside that method's catch block.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// OnCreate and every event declared after it is raised only from the internal RaiseOn
        /// method of the same name near the end of this class. Each of those methods checks for
        /// subscribers first, so a notification with no handler attached is dropped.
        /// </summary>
        public event System.EventHandler OnCreate;

        public event System.EventHandler OnDestroy;

        /// <summary>
        /// Events typed with an IPDFReaderEvents_ handler delegate, like this one, give subscribers
        /// a control-specific argument object. Those typed System.EventHandler get only the
        /// EventArgs the sink passes in, so any other detail has to be read back through the
        /// wrapper's properties.
        /// </summary>
        public event IPDFReaderEvents_OnStatusEventHandler OnStatus;

        public event System.EventHandler AfterOpenFile;

        public event System.EventHandler AfterCloseFile;

        /// <summary>
        /// The three signature events use three distinct delegate and argument types. A single
        /// method cannot be attached to more than one of them without an adapter.
        /// </summary>
        public event IPDFReaderEvents_AfterSignPDFEventHandler AfterSignPDF;

        public event IPDFReaderEvents_AfterDelSignatureEventHandler AfterDelSignature;

        public event IPDFReaderEvents_OnModSignatureEventHandler OnModSignature;

        /// <summary>
        /// Handlers run synchronously on whichever thread calls the RaiseOn method. Nothing in this
        /// class moves them onto the form's UI thread, and an exception thrown by a handler
        /// propagates back to that caller.
        /// </summary>
        public event IPDFReaderEvents_OnMenuClickEventHandler OnMenuClick;

        public event IPDFReaderEvents_OnToolsClickEventHandler OnToolsClick;

        public event IPDFReaderEvents_OnPageNoChangeEventHandler OnPageNoChange;

        /// <summary>
        /// This is separate from the KeyPress event inherited from Control. It is raised only by
        /// RaiseOnOnKeyPress and carries IPDFReaderEvents_OnKeyPressEvent, not KeyPressEventArgs.
        /// </summary>
        public event IPDFReaderEvents_OnKeyPressEventHandler OnKeyPress;

        public event System.EventHandler OnSnapShot;

        /// <summary>
        /// OnWebOpenAfter and OnWebSaveAfter are plain EventHandler events. A subscriber that needs
        /// an outcome can query the control from inside the handler, for example through Status or
        /// FileName.
        /// </summary>
        public event System.EventHandler OnWebOpenAfter;

        public event System.EventHandler OnWebSaveAfter;

        public event System.EventHandler AfterUpdateCommentInfo;

        public event System.EventHandler AfterDelComment;

        public event System.EventHandler OnViewChange;

        /// <summary>
        /// The two print events are plain EventHandler events raised through RaiseOnOnPrintStart
        /// and RaiseOnOnPrintCancel. No print settings travel with them.
        /// </summary>
        public event System.EventHandler OnPrintStart;

        public event System.EventHandler OnPrintCancel;

        /// <summary>
        /// AfterControlReady gets no special handling in this class. Code that waits for it depends
        /// entirely on the sink calling RaiseOnAfterControlReady.
        /// </summary>
        public event System.EventHandler AfterControlReady;

        public event System.EventHandler AfterAddComment;

        /// <summary>
        /// Passes the class id to AxHost, which creates the COM object from it when the control
        /// itself is created. The AxHost constructor requires a single-threaded apartment and
        /// throws ThreadStateException otherwise, so construct this wrapper only on an STA UI
        /// thread.
        /// </summary>
        public AxPDFReader() : 

                base("39e08d82-c8ac-4934-be07-f6e816fd47a5")

        {

        }

        /// <summary>
        /// Typed int, hidden from the property grid and never written into designer code. The Ctl
        /// prefix keeps it apart from the inherited bool Control.Visible, which belongs to the host
        /// window. This property reaches the COM control's own Visible property.
        /// </summary>
        [DispId(201)]
        [Browsable(false)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int CtlVisible

        {

            get

            {

                // This guard is repeated in every member below. Until AttachInterfaces has stored
                // the interface, the call fails with InvalidActiveXStateException, which names the
                // member and says whether it was a get, a set or a method call. That happens when
                // the control has not been created yet or has already been released.
                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                // Read straight from the COM property on each access. Nothing is cached, so the
                // value reflects the control's state at the moment of the call.
                return this.ocx.Visible;

            }

            set

            {

                if ((this.ocx == null))

                {

                    // The setter reports PropertySet rather than PropertyGet, so the exception
                    // shows which accessor was attempted. Every writable property below does the
                    // same.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);

                }

                // The int is written unchanged; no range or flag check happens on this side of the
                // COM boundary.
                this.ocx.Visible = value;

            }

        }

        /// <summary>
        /// Int-typed counterpart of the inherited Control.Enabled, forwarded to the COM Enabled
        /// property. Like CtlVisible it is not browsable and not serialized, so set it in code once
        /// the control exists.
        /// </summary>
        [DispId(202)]
        [Browsable(false)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int CtlEnabled

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Enabled;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.Enabled = value;

            }

        }

        /// <summary>
        /// Shown in the property grid but marked Hidden for serialization, so a value typed at
        /// design time is not written into the form's code. Assign it at run time after the control
        /// is created. The same applies to every browsable property below with this attribute.
        /// </summary>
        [DispId(204)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String WebUrl

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("WebUrl", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.WebUrl;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("WebUrl", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.WebUrl = value;

            }

        }

        /// <summary>
        /// The string goes to and from the control unchanged. A null assignment reaches the COM
        /// setter as it is, and how it is treated is up to the control.
        /// </summary>
        [DispId(205)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String RecordID

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("RecordID", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.RecordID;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("RecordID", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.RecordID = value;

            }

        }

        /// <summary>
        /// Separate from the read-only LocalFileName and from the string returned by GetFilePath.
        /// Each forwards to its own COM member, so this wrapper does not keep them in step.
        /// </summary>
        [DispId(206)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String FileName

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.FileName;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.FileName = value;

            }

        }

        /// <summary>
        /// Readable and writable. InitAuthorName, further down, is a separate method that also
        /// takes a user name and returns an int from the control; neither updates the other here.
        /// </summary>
        [DispId(207)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String UserName

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.UserName;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.UserName = value;

            }

        }

        /// <summary>
        /// An int flag rather than a bool. The wrapper does no mapping, so callers must use
        /// whatever numbers the control itself accepts.
        /// </summary>
        [DispId(208)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowTools

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowTools", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowTools;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowTools", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowTools = value;

            }

        }

        /// <summary>
        /// Get-only: there is no setter, so assigning Status does not compile. The string comes
        /// fresh from the control on every read.
        /// </summary>
        [DispId(209)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String Status

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Status;

            }

        }

        /// <summary>
        /// Set-only and hidden from the property grid, so it can be written but never read back
        /// through this wrapper. ExtParam1 and ExtParam2 below are separate COM properties, each
        /// with both accessors.
        /// </summary>
        [DispId(210)]
        [Browsable(false)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String ExtParam

        {

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ExtParam", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ExtParam = value;

            }

        }

        /// <summary>
        /// Reading and writing are two independent COM calls. A read-modify-write sequence
        /// therefore sees whatever the control holds at each step.
        /// </summary>
        [DispId(211)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int SaveRight

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SaveRight;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SaveRight = value;

            }

        }

        /// <summary>
        /// Same shape as SaveRight. The read-only PrintStatus further down is reported by the
        /// control on its own and is not derived from this value here.
        /// </summary>
        [DispId(212)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int PrintRight

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.PrintRight;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.PrintRight = value;

            }

        }

        /// <summary>
        /// An int mode passed both ways without translation. There is no enum on this side, so the
        /// meaning of each number lives in the control.
        /// </summary>
        [DispId(213)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int DisplayMode

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.DisplayMode;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.DisplayMode = value;

            }

        }

        /// <summary>
        /// Int property. ZoomLevel further down is a separate method that takes and returns an int,
        /// and the wrapper does not relate the two.
        /// </summary>
        [DispId(214)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int Zoom

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Zoom;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.Zoom = value;

            }

        }

        /// <summary>
        /// The value is passed through as given; the wrapper does not normalise it to any range.
        /// </summary>
        [DispId(215)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int Rotate

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Rotate;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.Rotate = value;

            }

        }

        /// <summary>
        /// Get-only. GetPageCounts is a separate method that forwards to its own COM member, so
        /// neither is derived from the other here.
        /// </summary>
        [DispId(216)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int PageCount

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.PageCount;

            }

        }

        /// <summary>
        /// Settable, unlike PageCount. The wrapper does not check the value against PageCount, and
        /// whether page numbers start at zero or one is decided by the control. GetCurPageNo and
        /// the GoTo/Goto methods reach the page through other COM members.
        /// </summary>
        [DispId(217)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int CurPage

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.CurPage;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.CurPage = value;

            }

        }

        /// <summary>
        /// Int-typed get/set pair forwarded as is. UserName, UserID and UserRole are strings, and
        /// each reaches its own COM property.
        /// </summary>
        [DispId(218)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int AlterUser

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AlterUser", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.AlterUser;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AlterUser", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.AlterUser = value;

            }

        }

        /// <summary>
        /// Get-only string. The file name a caller sets through FileName or passes to OpenFile is
        /// not echoed here by this wrapper; the control supplies the value.
        /// </summary>
        [DispId(219)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String LocalFileName

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("LocalFileName", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.LocalFileName;

            }

        }

        /// <summary>
        /// Limited by its int type to at most 2,147,483,647 and at least Int32.MinValue. Negative
        /// values are not rejected here.
        /// </summary>
        [DispId(220)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int MaxFileSize

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.MaxFileSize;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.MaxFileSize = value;

            }

        }

        /// <summary>
        /// ShowMarks, ShowMenus, ShowState and ShowSides share the int get/set shape of ShowTools.
        /// Each reads its COM property anew, so changing one does not refresh the others in this
        /// class.
        /// </summary>
        [DispId(242)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowMarks

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowMarks", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowMarks;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowMarks", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowMarks = value;

            }

        }

        /// <summary>
        /// Governs the control's menus as a whole. AppendMenu, EnableUserMenus and DeleteUserMenus
        /// further down manage single entries through separate COM methods.
        /// </summary>
        [DispId(243)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowMenus

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowMenus", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowMenus;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowMenus", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowMenus = value;

            }

        }

        /// <summary>
        /// Int get/set with no local state. A value written here is only visible again by reading
        /// it back from the control.
        /// </summary>
        [DispId(244)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowState

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowState", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowState;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowState", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowState = value;

            }

        }

        /// <summary>
        /// Related to SideWidth and SideColor only by name. All three are separate COM properties
        /// with no coupling in this wrapper.
        /// </summary>
        [DispId(245)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowSides

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowSides", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowSides;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowSides", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowSides = value;

            }

        }

        /// <summary>
        /// Get-only bool straight from the control. It cannot be set here; PrintRight and InitPrint
        /// are the writable members that share the print theme.
        /// </summary>
        [DispId(260)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool PrintStatus

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrintStatus", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.PrintStatus;

            }

        }

        /// <summary>
        /// Get-only bool. SaveRight is the separate writable int; this value is not computed from
        /// it locally.
        /// </summary>
        [DispId(261)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool SaveStatus

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SaveStatus", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SaveStatus;

            }

        }

        /// <summary>
        /// Get-only bool reported by the control. The wrapper keeps no edit flag of its own.
        /// </summary>
        [DispId(263)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool EditStatus

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EditStatus", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.EditStatus;

            }

        }

        /// <summary>
        /// Get-only bool. Like the other three Status properties it is re-read on every access.
        /// </summary>
        [DispId(264)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool CopyStatus

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CopyStatus", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.CopyStatus;

            }

        }

        /// <summary>
        /// Declared after DispId 264 although its id is 262. Declaration order has no effect on
        /// which member a DispId names.
        /// </summary>
        [DispId(262)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowSigns

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowSigns", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowSigns;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowSigns", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowSigns = value;

            }

        }

        /// <summary>
        /// Int width passed through unchanged. Zero or negative values are not rejected on this
        /// side.
        /// </summary>
        [DispId(265)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int SideWidth

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SideWidth", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SideWidth;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SideWidth", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SideWidth = value;

            }

        }

        /// <summary>
        /// String get/set. Any format rules for the value are enforced, if at all, by the control.
        /// </summary>
        [DispId(267)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String FileType

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("FileType", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.FileType;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("FileType", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.FileType = value;

            }

        }

        /// <summary>
        /// Get-only and typed int despite the name, so callers compare it against numbers rather
        /// than testing it as a bool.
        /// </summary>
        [DispId(268)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int isOpen

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("isOpen", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.isOpen;

            }

        }

        /// <summary>
        /// Int flag for the title area, forwarded both ways with no conversion.
        /// </summary>
        [DispId(270)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowTitle

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowTitle", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowTitle;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowTitle", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowTitle = value;

            }

        }

        /// <summary>
        /// A colour held in a plain int. How its bits encode a colour is up to the control, and no
        /// System.Drawing.Color conversion happens here.
        /// </summary>
        [DispId(271)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int SideColor

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SideColor", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SideColor;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SideColor", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SideColor = value;

            }

        }

        /// <summary>
        /// Get-only string produced by the control on each read. Large documents mean a
        /// correspondingly large string crossing the COM boundary on every access.
        /// </summary>
        [DispId(277)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String ContentText

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ContentText", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ContentText;

            }

        }

        /// <summary>
        /// Int get/set forwarded as is. The wrapper attaches no behaviour to particular values.
        /// </summary>
        [DispId(278)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int PrnScreen

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrnScreen", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.PrnScreen;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrnScreen", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.PrnScreen = value;

            }

        }

        /// <summary>
        /// String get/set. The wrapper does not compare it with the .NET UI culture.
        /// </summary>
        [DispId(283)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String Language

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Language;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.Language = value;

            }

        }

        /// <summary>
        /// Get-only string, distinct from Version below and from the GetSDKVersion method. All
        /// three query separate COM members.
        /// </summary>
        [DispId(284)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String VersionEx

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("VersionEx", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.VersionEx;

            }

        }

        /// <summary>
        /// Get-only string from the control. It is not parsed into System.Version here.
        /// </summary>
        [DispId(285)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String Version

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Version;

            }

        }

        /// <summary>
        /// Get-only int. GetCurrentSignatureCount and SignatureCount are separate COM calls that
        /// this wrapper does not reconcile with it.
        /// </summary>
        [DispId(286)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int HaveSignature

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("HaveSignature", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.HaveSignature;

            }

        }

        /// <summary>
        /// Int get/set under the name the COM interface uses, passed through without
        /// interpretation.
        /// </summary>
        [DispId(287)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int EvevtTeam

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EvevtTeam", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.EvevtTeam;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EvevtTeam", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.EvevtTeam = value;

            }

        }

        /// <summary>
        /// Int get/set. Setting it does not touch the inherited Control.Cursor property.
        /// </summary>
        [DispId(289)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int CursorState

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CursorState", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.CursorState;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CursorState", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.CursorState = value;

            }

        }

        /// <summary>
        /// Set-only and not browsable, so it cannot be read back through this wrapper. The string
        /// is handed to the control as given.
        /// </summary>
        [DispId(294)]
        [Browsable(false)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String CopyRight

        {

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CopyRight", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.CopyRight = value;

            }

        }

        /// <summary>
        /// Typed System.Object, so any value compiles; the control decides at run time which values
        /// it accepts. The getter returns whatever object the COM call yields, and callers must
        /// cast it themselves.
        /// </summary>
        [DispId(295)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.Object Binary

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Binary", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.Binary;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("Binary", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.Binary = value;

            }

        }

        /// <summary>
        /// String get/set, independent of the write-only ExtParam and of ExtParam2.
        /// </summary>
        [DispId(299)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String ExtParam1

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ExtParam1", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ExtParam1;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ExtParam1", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ExtParam1 = value;

            }

        }

        /// <summary>
        /// String get/set that mirrors ExtParam1 but reaches its own COM property.
        /// </summary>
        [DispId(300)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String ExtParam2

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ExtParam2", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ExtParam2;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ExtParam2", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ExtParam2 = value;

            }

        }

        /// <summary>
        /// String get/set forwarded unchanged. It is not parsed as a date or time here.
        /// </summary>
        [DispId(301)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String ThirdTime

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ThirdTime", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ThirdTime;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ThirdTime", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ThirdTime = value;

            }

        }

        /// <summary>
        /// String get/set. It is separate from FileName and LocalFileName, and no path checking
        /// happens here.
        /// </summary>
        [DispId(302)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String SignatureFileName

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureFileName", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SignatureFileName;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureFileName", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SignatureFileName = value;

            }

        }

        /// <summary>
        /// Int get/set. ShowFullScreen further down is a separate method that takes a short, and
        /// the two are not linked here.
        /// </summary>
        [DispId(309)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int FullScreen

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.FullScreen;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.FullScreen = value;

            }

        }

        /// <summary>
        /// Int get/set. The HandWriter method further down is a separate COM call with its own int
        /// argument.
        /// </summary>
        [DispId(319)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int EnableHandWriter

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EnableHandWriter", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.EnableHandWriter;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EnableHandWriter", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.EnableHandWriter = value;

            }

        }

        /// <summary>
        /// Int flag forwarded as is, in the same shape as the other Show properties.
        /// </summary>
        [DispId(329)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowSchedule

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowSchedule", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowSchedule;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowSchedule", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowSchedule = value;

            }

        }

        /// <summary>
        /// String get/set. No list parsing or splitting is done on this side.
        /// </summary>
        [DispId(330)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String AllowSignName

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AllowSignName", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.AllowSignName;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AllowSignName", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.AllowSignName = value;

            }

        }

        /// <summary>
        /// Int flag. ShowPostilList further down is a separate property, so each must be set on its
        /// own.
        /// </summary>
        [DispId(334)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowPostil

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowPostil", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowPostil;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowPostil", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowPostil = value;

            }

        }

        /// <summary>
        /// Int get/set. ImageAnnotMoveRight further down is a distinct COM property; this class
        /// does not link them.
        /// </summary>
        [DispId(336)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int AllowMoveAnnot

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AllowMoveAnnot", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.AllowMoveAnnot;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AllowMoveAnnot", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.AllowMoveAnnot = value;

            }

        }

        /// <summary>
        /// One of the few bool-typed settings, so it takes true or false directly instead of an int
        /// flag.
        /// </summary>
        [DispId(339)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool EnableUpdating

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EnableUpdating", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.EnableUpdating;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("EnableUpdating", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.EnableUpdating = value;

            }

        }

        /// <summary>
        /// Get-only int. The wrapper keeps no dirty flag of its own, so this read is the only
        /// source.
        /// </summary>
        [DispId(345)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int DocumentModified

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("DocumentModified", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.DocumentModified;

            }

        }

        /// <summary>
        /// Int get/set, parallel in shape to ImageAnnotDelRight and ImageAnnotMoveRight, each
        /// stored by the control.
        /// </summary>
        [DispId(346)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int TextCommentRight

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("TextCommentRight", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.TextCommentRight;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("TextCommentRight", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.TextCommentRight = value;

            }

        }

        /// <summary>
        /// Int flag, separate from ShowPostil. Both must be set if both are wanted.
        /// </summary>
        [DispId(348)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowPostilList

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowPostilList", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowPostilList;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowPostilList", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowPostilList = value;

            }

        }

        /// <summary>
        /// Get-only string. Whatever separators the control uses are returned untouched, and
        /// splitting is left to the caller.
        /// </summary>
        [DispId(351)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String LocalPrinterNameList

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("LocalPrinterNameList", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.LocalPrinterNameList;

            }

        }

        /// <summary>
        /// Get-only string parallel to LocalPrinterNameList. Whether the two lists line up entry
        /// for entry is decided by the control.
        /// </summary>
        [DispId(352)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String LocalPrinterDriverList

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("LocalPrinterDriverList", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.LocalPrinterDriverList;

            }

        }

        /// <summary>
        /// Int get/set. Any combination of bit flags is passed through unchecked.
        /// </summary>
        [DispId(355)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int SignatureOutputFlags

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureOutputFlags", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SignatureOutputFlags;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureOutputFlags", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SignatureOutputFlags = value;

            }

        }

        /// <summary>
        /// String get/set. UserName and UserRole are separate properties, and setting one does not
        /// set the others here.
        /// </summary>
        [DispId(360)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String UserID

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.UserID;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.UserID = value;

            }

        }

        /// <summary>
        /// Int mode forwarded without translation. SignatureFrom and DBSignType are independent int
        /// settings next to it.
        /// </summary>
        [DispId(361)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int SignatureMode

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureMode", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SignatureMode;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureMode", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SignatureMode = value;

            }

        }

        /// <summary>
        /// Int flag forwarded unchanged; no bool conversion is performed.
        /// </summary>
        [DispId(363)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowDigitalSignature

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowDigitalSignature", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowDigitalSignature;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowDigitalSignature", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowDigitalSignature = value;

            }

        }

        /// <summary>
        /// Get-only int. AppendRevision, ClearRevisions and GetRevisionCustomData(index) are the
        /// methods that work on revisions. Passing an index outside the count is not guarded here.
        /// </summary>
        [DispId(367)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int RevisionCount

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("RevisionCount", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.RevisionCount;

            }

        }

        /// <summary>
        /// Bool get/set. AddImageText and ClearImageText further down are separate COM methods;
        /// this wrapper does not call them when this value changes.
        /// </summary>
        [DispId(372)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool ImageTextEnabled

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ImageTextEnabled", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ImageTextEnabled;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ImageTextEnabled", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ImageTextEnabled = value;

            }

        }

        /// <summary>
        /// String get/set handed to the control as given.
        /// </summary>
        [DispId(379)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String AppCode

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AppCode", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.AppCode;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AppCode", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.AppCode = value;

            }

        }

        /// <summary>
        /// Int get/set despite the Is prefix, so callers use numbers, not true and false.
        /// </summary>
        [DispId(380)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int IsPrintControl

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("IsPrintControl", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.IsPrintControl;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("IsPrintControl", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.IsPrintControl = value;

            }

        }

        /// <summary>
        /// Int flag passed through. The inherited Control tooltip handling is not involved.
        /// </summary>
        [DispId(381)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ShowToolBarHint

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowToolBarHint", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ShowToolBarHint;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ShowToolBarHint", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ShowToolBarHint = value;

            }

        }

        /// <summary>
        /// Int get/set, stored and enforced, if at all, by the control.
        /// </summary>
        [DispId(383)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ImageAnnotDelRight

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ImageAnnotDelRight", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ImageAnnotDelRight;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ImageAnnotDelRight", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ImageAnnotDelRight = value;

            }

        }

        /// <summary>
        /// Int get/set. AllowMoveAnnot is a separate COM property that this class does not keep in
        /// step with it.
        /// </summary>
        [DispId(384)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int ImageAnnotMoveRight

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ImageAnnotMoveRight", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ImageAnnotMoveRight;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ImageAnnotMoveRight", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ImageAnnotMoveRight = value;

            }

        }

        /// <summary>
        /// Int get/set forwarded unchanged, independent of SignatureMode.
        /// </summary>
        [DispId(387)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int SignatureFrom

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureFrom", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SignatureFrom;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignatureFrom", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SignatureFrom = value;

            }

        }

        /// <summary>
        /// String get/set. No role checking takes place in this wrapper.
        /// </summary>
        [DispId(388)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String UserRole

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("UserRole", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.UserRole;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("UserRole", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.UserRole = value;

            }

        }

        /// <summary>
        /// Int get/set despite the Is prefix, passed through without conversion.
        /// </summary>
        [DispId(391)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int IsShowInputBox

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("IsShowInputBox", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.IsShowInputBox;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("IsShowInputBox", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.IsShowInputBox = value;

            }

        }

        /// <summary>
        /// String get/set. Its format is not parsed or validated on this side.
        /// </summary>
        [DispId(393)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String PrintConfig

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrintConfig", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.PrintConfig;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("PrintConfig", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.PrintConfig = value;

            }

        }

        /// <summary>
        /// Int flag. AddWaterMark and WateMark are separate methods that do not consult it here.
        /// </summary>
        [DispId(394)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int WaterMarkVisible

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("WaterMarkVisible", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.WaterMarkVisible;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("WaterMarkVisible", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.WaterMarkVisible = value;

            }

        }

        /// <summary>
        /// Int get/set forwarded unchanged to the control.
        /// </summary>
        [DispId(401)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int DBSignType

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("DBSignType", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.DBSignType;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("DBSignType", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.DBSignType = value;

            }

        }

        /// <summary>
        /// String get/set. Unlike WebUrl it has its own DispId and COM property, and the wrapper
        /// copies nothing between them.
        /// </summary>
        [DispId(404)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String ServerURL

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ServerURL", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.ServerURL;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("ServerURL", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.ServerURL = value;

            }

        }

        /// <summary>
        /// String get/set under the all-capitals name the COM interface uses.
        /// </summary>
        [DispId(407)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String CUSTOMPARAMS

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CUSTOMPARAMS", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.CUSTOMPARAMS;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("CUSTOMPARAMS", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.CUSTOMPARAMS = value;

            }

        }

        /// <summary>
        /// Int get/set despite the Is prefix. It is stored by the control, not here.
        /// </summary>
        [DispId(425)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int IsLocalPrint

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("IsLocalPrint", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.IsLocalPrint;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("IsLocalPrint", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.IsLocalPrint = value;

            }

        }

        /// <summary>
        /// Get-only string. GetCoordinate and SetCoordinate further down are separate COM methods.
        /// </summary>
        [DispId(437)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String AnnotCoordinate

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("AnnotCoordinate", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.AnnotCoordinate;

            }

        }

        /// <summary>
        /// String get/set. InitTimeStampParameter further down takes a URL, user name and password
        /// in one call through a different COM member.
        /// </summary>
        [DispId(438)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String TSServerUrl

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("TSServerUrl", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.TSServerUrl;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("TSServerUrl", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.TSServerUrl = value;

            }

        }

        /// <summary>
        /// Set-only and not browsable; the value cannot be read back through this wrapper.
        /// </summary>
        [DispId(439)]
        [Browsable(false)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String TSUser

        {

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("TSUser", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.TSUser = value;

            }

        }

        /// <summary>
        /// Set-only and not browsable, so it is never returned by this class. The string is handed
        /// to the control exactly as assigned.
        /// </summary>
        [DispId(440)]
        [Browsable(false)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String TSPwd

        {

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("TSPwd", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.TSPwd = value;

            }

        }

        /// <summary>
        /// Get-only string. SignSerialEnabled, AddImageSignSerial and ClearImageSignSerial are
        /// separate members.
        /// </summary>
        [DispId(441)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual System.String SignSerial

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignSerial", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SignSerial;

            }

        }

        /// <summary>
        /// Bool get/set forwarded as is. It does not clear or fill SignSerial on this side.
        /// </summary>
        [DispId(442)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool SignSerialEnabled

        {

            get

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignSerialEnabled", AxHost.ActiveXInvokeKind.PropertyGet);

                }

                return this.ocx.SignSerialEnabled;

            }

            set

            {

                if ((this.ocx == null))

                {

                    throw new AxHost.InvalidActiveXStateException("SignSerialEnabled", AxHost.ActiveXInvokeKind.PropertySet);

                }

                this.ocx.SignSerialEnabled = value;

            }

        }

        

        /// <summary>
        /// Returns the int the control reports for page nPageIndex. The index goes through
        /// unchecked, and whether it is zero-based, and what an out-of-range index yields, are
        /// decided by the control.
        /// </summary>
        public virtual int GetPageHeight(int nPageIndex)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            // The result is held in a local and returned unchanged. With the guard above, this
            // shape repeats in every value-returning method below.
            int _ret_val = this.ocx.GetPageHeight(nPageIndex);

            return _ret_val;

        }

        

        /// <summary>
        /// Counterpart of GetPageHeight with the same index handling. GetPageSize(pageNo, index) is
        /// a third route to page dimensions.
        /// </summary>
        public virtual int GetPageWidth(int nPageIndex)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetPageWidth(nPageIndex);

            return _ret_val;

        }

        

        /// <summary>
        /// Passes nSignatureIndex through without bounds checks against SignatureCount or
        /// GetCurrentSignatureCount, and returns the control's int state code.
        /// </summary>
        public virtual int VerifySignatureState(int nSignatureIndex)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("VerifySignatureState", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.VerifySignatureState(nSignatureIndex);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns an int, not a bool, so callers compare the result against numbers. The path is
        /// forwarded without any .NET File.Exists check.
        /// </summary>
        public virtual int FileExists(string file_path)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FileExists", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.FileExists(file_path);

            return _ret_val;

        }

        

        /// <summary>
        /// All three strings, including strPassword, reach the COM method as ordinary .NET strings.
        /// This is a separate route from the TSServerUrl, TSUser and TSPwd properties.
        /// </summary>
        public virtual int InitTimeStampParameter(string strURL, string strUserName, string strPassword)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InitTimeStampParameter", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InitTimeStampParameter(strURL, strUserName, strPassword);

            return _ret_val;

        }

        

        /// <summary>
        /// The @ prefix lets the parameter be named string, a C# keyword. The nine arguments are
        /// forwarded in order, so callers must match the control's order of page, text, position,
        /// font, mode, alpha and rotate.
        /// </summary>
        public virtual bool AddWaterMark(int page, string @string, int left, int bottom, int fontSize, int fontColor, int textmode, int alpha, int rotate)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.AddWaterMark(page, @string, left, bottom, fontSize, fontColor, textmode, alpha, rotate);

            return _ret_val;

        }

        

        /// <summary>
        /// Single int forwarded; the int result comes back from the control.
        /// </summary>
        public virtual int SetDelParam(int nDelParam)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetDelParam", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetDelParam(nDelParam);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards userName and returns an int. It does not assign the UserName property on this
        /// side.
        /// </summary>
        public virtual int InitAuthorName(string userName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InitAuthorName", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InitAuthorName(userName);

            return _ret_val;

        }

        

        /// <summary>
        /// Takes a bool but returns an int result code from the control.
        /// </summary>
        public virtual int ShowBookmark(bool bShow)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowBookmark(bShow);

            return _ret_val;

        }

        

        /// <summary>
        /// Both the argument and the result are bool, which differs from most methods here that
        /// return int.
        /// </summary>
        public virtual bool InitPrint(bool bEnablePrint)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InitPrint", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.InitPrint(bEnablePrint);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments; the printer and page choices come from state the control already holds,
        /// such as PrintConfig or earlier calls.
        /// </summary>
        public virtual int PrintFile()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.PrintFile();

            return _ret_val;

        }

        

        /// <summary>
        /// The name is kept exactly as the COM interface spells it; renaming it here would break
        /// the call to ocx. nPages is passed through unchecked.
        /// </summary>
        public virtual int EnalbeSplitPrintFile(int nPages)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnalbeSplitPrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.EnalbeSplitPrintFile(nPages);

            return _ret_val;

        }

        

        /// <summary>
        /// Argument order is page, x, y, signature index, password. AddSignatureFromMouseType
        /// orders its arguments differently, so the two are easy to mix up.
        /// </summary>
        public virtual bool AddSignatureFromNormalType(int nPageIndex, int x, int y, int nSignatureIndex, string password)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.AddSignatureFromNormalType(nPageIndex, x, y, nSignatureIndex, password);

            return _ret_val;

        }

        

        /// <summary>
        /// Locates the placement by strFindText instead of coordinates. The returned bool is the
        /// control's, with no further check here.
        /// </summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, int nSignatureIndex, string strUSBKeyPassword)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.AddSignatureFromSearchType(strFindText, nSignatureIndex, strUSBKeyPassword);

            return _ret_val;

        }

        

        /// <summary>
        /// Same five parameters as OpenFileAndHighlightAllText; both forward the two match flags as
        /// plain bools.
        /// </summary>
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.OpenFileAndHideAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);

            return _ret_val;

        }

        

        /// <summary>
        /// picHeight comes before picWidth here, while AddQRCodeEx takes picWidth before picHeight.
        /// Swapping them compiles without error because both are int.
        /// </summary>
        public virtual int AddGenerateCode(string numStr, int nPageIndex, int left, int bottom, int picHeight, int picWidth, int alpha, int rotate)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);

            return _ret_val;

        }

        

        /// <summary>
        /// Width precedes height in this method, the reverse of AddGenerateCode.
        /// </summary>
        public virtual int AddQRCodeEx(string numStr, string searchstring, int picWidth, int picHeight)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddQRCodeEx", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.AddQRCodeEx(numStr, searchstring, picWidth, picHeight);

            return _ret_val;

        }

        

        /// <summary>
        /// Shares its signature with OpenFileAndHideAllText; only the COM member called differs.
        /// </summary>
        public virtual bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("OpenFileAndHighlightAllText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.OpenFileAndHighlightAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);

            return _ret_val;

        }

        

        /// <summary>
        /// Bool in, int out, forwarded as is.
        /// </summary>
        public virtual int EnableDeleteSign(bool bEnable)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnableDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.EnableDeleteSign(bEnable);

            return _ret_val;

        }

        

        /// <summary>
        /// String in and string out. Neither value is parsed here.
        /// </summary>
        public virtual string GetRealSignature(string strParam)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetRealSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetRealSignature(strParam);

            return _ret_val;

        }

        

        /// <summary>
        /// A bool answer queried live on each call; nothing is remembered between calls.
        /// </summary>
        public virtual bool USBKeyReady()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("USBKeyReady", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.USBKeyReady();

            return _ret_val;

        }

        

        /// <summary>
        /// The parameter named value is forwarded untouched, and the int result returns unchanged.
        /// </summary>
        public virtual int SetUI(int value)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetUI", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetUI(value);

            return _ret_val;

        }

        

        /// <summary>
        /// nIndex is not range-checked against any toolbar here. The bool result comes from the
        /// control.
        /// </summary>
        public virtual bool ShowToolBarButton(int nIndex, bool bEnable)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowToolBarButton", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.ShowToolBarButton(nIndex, bEnable);

            return _ret_val;

        }

        

        /// <summary>
        /// Argument order is page range, signature index, x, y, then password. That differs from
        /// AddSignatureFromNormalType, which puts x and y before the index.
        /// </summary>
        public virtual bool AddSignatureFromMouseType(int nPageStart, int nPageEnd, int nSignatureIndex, int x, int y, string strUSBKeyPassword)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddSignatureFromMouseType", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.AddSignatureFromMouseType(nPageStart, nPageEnd, nSignatureIndex, x, y, strUSBKeyPassword);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards mode and returns the control's int result. Whether a dialog appears is up to
        /// the control.
        /// </summary>
        public virtual int ShowSealDlgEX(int mode)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowSealDlgEX", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowSealDlgEX(mode);

            return _ret_val;

        }

        

        /// <summary>
        /// Looks up a bookmark by name through its own COM member. GotoBookMark(bookMark) further
        /// down is a separate call.
        /// </summary>
        public virtual int GoToBookMarkByBookMarkName(string strBookMarkName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GoToBookMarkByBookMarkName", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GoToBookMarkByBookMarkName(strBookMarkName);

            return _ret_val;

        }

        

        /// <summary>
        /// Method form of a current-page query, separate from the CurPage property's COM getter.
        /// </summary>
        public virtual int GetCurPageNo()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetCurPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetCurPageNo();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the string the control holds for strKey. A missing key's result is the control's
        /// choice.
        /// </summary>
        public virtual string GetCustomEntry(string strKey)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetCustomEntry", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetCustomEntry(strKey);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the single string and returns the int result.
        /// </summary>
        public virtual int MakeDocOWP(string oWP)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("MakeDocOWP", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.MakeDocOWP(oWP);

            return _ret_val;

        }

        

        /// <summary>
        /// The int argument is passed through as it is; no bool mapping is done.
        /// </summary>
        public virtual int CommentWindow(int allOpen)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CommentWindow", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CommentWindow(allOpen);

            return _ret_val;

        }

        

        /// <summary>
        /// pos is a string and nType an int. Neither is parsed, so their format must match what the
        /// control expects.
        /// </summary>
        public virtual int CreateBarCodeImage(string barCode, int startPage, int endPage, int mode, string pos, int nType)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateBarCodeImage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateBarCodeImage(barCode, startPage, endPage, mode, pos, nType);

            return _ret_val;

        }

        

        /// <summary>
        /// The int return type limits the value to Int32, so a size above 2,147,483,647 cannot be
        /// represented.
        /// </summary>
        public virtual int FileSize()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FileSize", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.FileSize();

            return _ret_val;

        }

        

        /// <summary>
        /// Extends SeriesSignature with zoomPercent and rDegree, both double. A float argument
        /// widens implicitly, with no cast needed.
        /// </summary>
        public virtual int SeriesSignatureExt(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area, double zoomPercent, double rDegree)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SeriesSignatureExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SeriesSignatureExt(startPageNo, endPageNo, index, pass, mode, postil, area, zoomPercent, rDegree);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards fileName; no directory creation or path check happens here.
        /// </summary>
        public virtual int SaveLocalFileNoSignature(string fileName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SaveLocalFileNoSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SaveLocalFileNoSignature(fileName);

            return _ret_val;

        }

        

        /// <summary>
        /// Coordinates, size, transparency and rotate are float, so double values need an explicit
        /// cast. tback is a bool.
        /// </summary>
        public virtual int InsertImageExt(int pageNo, float x, float y, float width, float height, string image, bool tback, float dTran, float rotate)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImageExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImageExt(pageNo, x, y, width, height, image, tback, dTran, rotate);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string of positions for strText in strFileName. Splitting it is
        /// left to the caller.
        /// </summary>
        public virtual string GetTextPositionAll(string strText, string strFileName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetTextPositionAll", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetTextPositionAll(strText, strFileName);

            return _ret_val;

        }

        

        /// <summary>
        /// Colour is given as separate rColor, gColor and bColor ints rather than one packed value
        /// like fontColor elsewhere.
        /// </summary>
        public virtual int CreateSignatureByString(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor, int mode)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateSignatureByString", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateSignatureByString(strInput, nPage, pos, fName, fSize, rColor, gColor, bColor, mode);

            return _ret_val;

        }

        

        /// <summary>
        /// Void, like the other methods written with the brace on the signature line. The caller
        /// gets no status back, and only an exception signals failure.
        /// </summary>
        public virtual void ClearImageSignSerial() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ClearImageSignSerial", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.ClearImageSignSerial();

        }

        

        /// <summary>
        /// Font colour is one int here, unlike the separate R, G and B ints of
        /// CreateSignatureByString.
        /// </summary>
        public virtual void AddImageSignSerial(int fontSize, int fontColor, string fontName, string signSerial) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddImageSignSerial", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AddImageSignSerial(fontSize, fontColor, fontName, signSerial);

        }

        

        /// <summary>
        /// Adds the ishighlight int to DrawRect's page and corner floats.
        /// </summary>
        public virtual int DrawRectExt(int pageNo, float x1, float y1, float x2, float y2, int ishighlight)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DrawRectExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.DrawRectExt(pageNo, x1, y1, x2, y2, ishighlight);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's bool. No File.Exists check or path normalisation happens before
        /// the call.
        /// </summary>
        public virtual bool OpenFile(string filePath, string password)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.OpenFile(filePath, password);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments; the int result comes straight from the control.
        /// </summary>
        public virtual int CloseFile()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CloseFile();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the target name as given. The wrapper creates no folder and does not check for
        /// an existing file.
        /// </summary>
        public virtual int SaveAs(string strFileName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SaveAs(strFileName);

            return _ret_val;

        }

        

        /// <summary>
        /// Method form separate from the Version and VersionEx properties. Each call queries the
        /// control again.
        /// </summary>
        public virtual string GetSDKVersion()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetSDKVersion", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetSDKVersion();

            return _ret_val;

        }

        

        /// <summary>
        /// Separate from WebGetFilePath and from the FileName property; each forwards to its own
        /// COM member.
        /// </summary>
        public virtual string GetFilePath()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetFilePath();

            return _ret_val;

        }

        

        /// <summary>
        /// Method counterpart to the PageCount property, forwarded independently.
        /// </summary>
        public virtual int GetPageCounts()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetPageCounts", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetPageCounts();

            return _ret_val;

        }

        

        /// <summary>
        /// Takes a short. An int variable needs an explicit cast at the call site, while a constant
        /// in range converts implicitly.
        /// </summary>
        public virtual int ShowFullScreen(short nMode)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowFullScreen(nMode);

            return _ret_val;

        }

        

        /// <summary>
        /// page_index is not checked against PageCount here.
        /// </summary>
        public virtual int GoToPage(int page_index)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GoToPage(page_index);

            return _ret_val;

        }

        

        /// <summary>
        /// Separate COM call from SignatureCount and HaveSignature; the wrapper does not reconcile
        /// their results.
        /// </summary>
        public virtual int GetCurrentSignatureCount()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetCurrentSignatureCount();

            return _ret_val;

        }

        

        /// <summary>
        /// The COM interface has both GoToPrevPage and GotoPreviousPage. Each wrapper calls only
        /// its own member.
        /// </summary>
        public virtual int GoToPrevPage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GoToPrevPage();

            return _ret_val;

        }

        

        /// <summary>
        /// Bool argument, int result, forwarded unchanged.
        /// </summary>
        public virtual int ShowSignatureSeal(bool value)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowSignatureSeal", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowSignatureSeal(value);

            return _ret_val;

        }

        

        /// <summary>
        /// Method separate from the Zoom property; the value set through one is not stored by this
        /// wrapper for the other.
        /// </summary>
        public virtual int ZoomLevel(int value)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ZoomLevel", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ZoomLevel(value);

            return _ret_val;

        }

        

        /// <summary>
        /// The password string is forwarded as given; nothing is kept in this class.
        /// </summary>
        public virtual int SetUserPassWord(string password)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetUserPassWord", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetUserPassWord(password);

            return _ret_val;

        }

        

        /// <summary>
        /// Adds isTrans, actWidth and actHeight to InsertImageByCursor's image and isURL. The flags
        /// are ints, not bools.
        /// </summary>
        public virtual int InsertImageByCursorExt(string image, int isURL, int isTrans, int actWidth, int actHeight)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImageByCursorExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImageByCursorExt(image, isURL, isTrans, actWidth, actHeight);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's identifier string, freshly queried on each call.
        /// </summary>
        public virtual string GetDocumentID()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetDocumentID", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetDocumentID();

            return _ret_val;

        }

        

        /// <summary>
        /// Writes value under an int type key. GetPublicInfo(type) reads through a separate COM
        /// member.
        /// </summary>
        public virtual int SetPublicInfo(int type, string value)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetPublicInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetPublicInfo(type, value);

            return _ret_val;

        }

        

        /// <summary>
        /// Reads by the same int type key that SetPublicInfo writes.
        /// </summary>
        public virtual string GetPublicInfo(int type)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetPublicInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetPublicInfo(type);

            return _ret_val;

        }

        

        /// <summary>
        /// The @ prefix allows a parameter named case. pType is an int passed through without
        /// mapping.
        /// </summary>
        public virtual string GetTextPosition(int pageNo, string text, bool @case, int pType)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetTextPosition", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetTextPosition(pageNo, text, @case, pType);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a string from the control. It is not opened or read as a file here.
        /// </summary>
        public virtual string GetAnnotTextFile()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetAnnotTextFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetAnnotTextFile();

            return _ret_val;

        }

        

        /// <summary>
        /// Two ints passed through. No check is made that start precedes trail or that either lies
        /// within PageCount.
        /// </summary>
        public virtual int DeletePagesExt(int start, int trail)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DeletePagesExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.DeletePagesExt(start, trail);

            return _ret_val;

        }

        

        /// <summary>
        /// String result returned as the control gives it.
        /// </summary>
        public virtual string GetAnnotString()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetAnnotString", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetAnnotString();

            return _ret_val;

        }

        

        /// <summary>
        /// Float coordinates plus creation and modification time strings and three id strings. None
        /// is parsed or validated here.
        /// </summary>
        public virtual int AddCommentExt(int pageNo, float x, float y, string text, string cTime, string mTime, string uName, string uId, string tId)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddCommentExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.AddCommentExt(pageNo, x, y, text, cTime, mTime, uName, uId, tId);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments. GetRectInfo is the separate call that returns a string.
        /// </summary>
        public virtual int StartRect()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("StartRect", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.StartRect();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string; any parsing belongs to the caller.
        /// </summary>
        public virtual string GetRectInfo()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetRectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetRectInfo();

            return _ret_val;

        }

        

        /// <summary>
        /// Eleven arguments forwarded in order. strPic is a string, and width and height are
        /// floats.
        /// </summary>
        public virtual int InsertImageByString(int pageNo, float x, float y, string cTime, string mTime, string uName, string uId, string strPic, float width, float height, string pId)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImageByString", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImageByString(pageNo, x, y, cTime, mTime, uName, uId, strPic, width, height, pId);

            return _ret_val;

        }

        

        /// <summary>
        /// Takes no colour argument at all; the int result comes back from the control.
        /// </summary>
        public virtual int SetPostilPenColor()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetPostilPenColor", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetPostilPenColor();

            return _ret_val;

        }

        

        /// <summary>
        /// pWidth is forwarded without a range check.
        /// </summary>
        public virtual int SetPostilPenWidth(int pWidth)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetPostilPenWidth", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetPostilPenWidth(pWidth);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a bool, unlike most int-returning methods here.
        /// </summary>
        public virtual bool CancelPostil()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CancelPostil", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.CancelPostil();

            return _ret_val;

        }

        

        /// <summary>
        /// Four float corners on a page. DrawRectExt adds the ishighlight flag.
        /// </summary>
        public virtual int DrawRect(int pageNo, float x1, float y1, float x2, float y2)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DrawRect", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.DrawRect(pageNo, x1, y1, x2, y2);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a string of names. ImportFieldValue and ExportFieldValue take individual field
        /// names.
        /// </summary>
        public virtual string GetFieldNames()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetFieldNames", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetFieldNames();

            return _ret_val;

        }

        

        /// <summary>
        /// String result; the separator format is the control's.
        /// </summary>
        public virtual string GetBookMarks()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetBookMarks", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetBookMarks();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the id string and returns the int result. An unknown id is handled by the
        /// control.
        /// </summary>
        public virtual int GoToAnnot(string strID)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GoToAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GoToAnnot(strID);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns whatever string the control reports, queried anew on each call.
        /// </summary>
        public virtual string GetCPUID()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetCPUID", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetCPUID();

            return _ret_val;

        }

        

        /// <summary>
        /// The name is spelled as the COM interface spells it and must stay so for the ocx call to
        /// compile.
        /// </summary>
        public virtual string GetHarDiskID()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetHarDiskID", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetHarDiskID();

            return _ret_val;

        }

        

        /// <summary>
        /// Adds tranPre to InsertImageByPosition's arguments; the first parameter carries location
        /// text here.
        /// </summary>
        public virtual int InsertImageByPositionExt(string strLocationInfo, int mode, int nStartPage, int nEndPage, float width, float height, string strImagePath, int isURL, float tranPre)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImageByPositionExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImageByPositionExt(strLocationInfo, mode, nStartPage, nEndPage, width, height, strImagePath, isURL, tranPre);

            return _ret_val;

        }

        

        /// <summary>
        /// CreateSignatureByImage plus a float tranPre. Both forward the bProtected bool unchanged.
        /// </summary>
        public virtual int CreateSignatureByImageExt(string imageFile, string signPass, bool bProtected, int nStartPageNo, int nEndPageNo, int mode, string position, float tranPre)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateSignatureByImageExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateSignatureByImageExt(imageFile, signPass, bProtected, nStartPageNo, nEndPageNo, mode, position, tranPre);

            return _ret_val;

        }

        

        /// <summary>
        /// bShowDlg is an int, not a bool. The argument shape matches CreateBarcodeSignature.
        /// </summary>
        public virtual int CreateQRCodeSignature(string qRCodeString, int bShowDlg, string sigPass, int lStartPage, int lEndPage, int mode, string position, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateQRCodeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateQRCodeSignature(qRCodeString, bShowDlg, sigPass, lStartPage, lEndPage, mode, position, area);

            return _ret_val;

        }

        

        /// <summary>
        /// Eight arguments with colour as separate R, G and B ints. InsertMoveTextExt adds mode and
        /// posType.
        /// </summary>
        public virtual int InsertMoveText(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertMoveText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertMoveText(strInput, nPage, pos, fName, fSize, rColor, gColor, bColor);

            return _ret_val;

        }

        

        /// <summary>
        /// Page range, mode and position are forwarded unchecked. The Ext variant takes one more
        /// float argument.
        /// </summary>
        public virtual int CreateSignatureByImage(string imageFile, string signPass, bool bProtected, int nStartPage, int nEndPage, int mode, string position)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateSignatureByImage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateSignatureByImage(imageFile, signPass, bProtected, nStartPage, nEndPage, mode, position);

            return _ret_val;

        }

        

        /// <summary>
        /// Ten arguments forwarded in order, with mode and posType placed around pos.
        /// </summary>
        public virtual int InsertMoveTextExt(string strInput, int nPage, int mode, string pos, int posType, string fName, int fSize, int rColor, int gColor, int bColor)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertMoveTextExt", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertMoveTextExt(strInput, nPage, mode, pos, posType, fName, fSize, rColor, gColor, bColor);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards textID as given and returns the int result.
        /// </summary>
        public virtual int GoToTextComment(string textID)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GoToTextComment", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GoToTextComment(textID);

            return _ret_val;

        }

        

        /// <summary>
        /// Three-argument form with no page or position arguments, forwarded as is.
        /// </summary>
        public virtual int FastSignatureByImage(string imageFile, string signPass, bool bProtected)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FastSignatureByImage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.FastSignatureByImage(imageFile, signPass, bProtected);

            return _ret_val;

        }

        

        /// <summary>
        /// pages is a string, so any range syntax is parsed by the control, not here.
        /// </summary>
        public virtual int GetSpecificSignCount(string pages, int signType)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetSpecificSignCount", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetSpecificSignCount(pages, signType);

            return _ret_val;

        }

        

        /// <summary>
        /// pages is a string, unlike the page-number ints of CreateSignature.
        /// </summary>
        public virtual int CreateSignaturePages(int signIndex, string signPass, string pages, int mode, string position, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateSignaturePages", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateSignaturePages(signIndex, signPass, pages, mode, position, area);

            return _ret_val;

        }

        

        /// <summary>
        /// The @ prefix allows the parameter named case. The three bools are forwarded in the order
        /// case, upDown, selected.
        /// </summary>
        public virtual int GoToText(string text, int page, bool @case, bool upDown, bool selected)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GoToText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GoToText(text, page, @case, upDown, selected);

            return _ret_val;

        }

        

        /// <summary>
        /// Same argument shape as GetSpecificSignCount, forwarded to a different COM member.
        /// </summary>
        public virtual int IsPagesSigned(string pages, int signType)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("IsPagesSigned", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.IsPagesSigned(pages, signType);

            return _ret_val;

        }

        

        /// <summary>
        /// The object is passed by ref, so the control may replace it. The caller's variable ends
        /// up holding whatever the COM call leaves there.
        /// </summary>
        public virtual int OpenStream(ref object aStream)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("OpenStream", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.OpenStream(ref aStream);

            return _ret_val;

        }

        

        /// <summary>
        /// Out parameter: the caller's variable is assigned by the COM call, and the compiler
        /// requires no initial value.
        /// </summary>
        public virtual int SaveStream(out object aStream)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SaveStream(out aStream);

            return _ret_val;

        }

        

        /// <summary>
        /// Two paths forwarded as given; no file existence checks are made.
        /// </summary>
        public virtual int WebImageToPDF(string sImagePath, string sPdfPath)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebImageToPDF", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebImageToPDF(sImagePath, sPdfPath);

            return _ret_val;

        }

        

        /// <summary>
        /// The copy counts are plain ints, and showDlg is an int flag rather than a bool.
        /// </summary>
        public virtual int WebPrintControl(string printerName, int maxPrintCopies, int printCopies, string printPage, int showDlg)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebPrintControl", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebPrintControl(printerName, maxPrintCopies, printCopies, printPage, showDlg);

            return _ret_val;

        }

        

        /// <summary>
        /// Parameter ch is an int, and value is a bool.
        /// </summary>
        public virtual int EnabledHideKeywords(int ch, bool value)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnabledHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.EnabledHideKeywords(ch, value);

            return _ret_val;

        }

        

        /// <summary>
        /// Void. Only an exception reports failure.
        /// </summary>
        public virtual void AppendHideKeywords(string keywords) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AppendHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AppendHideKeywords(keywords);

        }

        

        /// <summary>
        /// Returns a string. LoadLocalSignData takes a string back, and the wrapper stores neither.
        /// </summary>
        public virtual string SaveSignDataToLocal()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SaveSignDataToLocal", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.SaveSignDataToLocal();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards strSignData unchanged. Its format is whatever the control expects.
        /// </summary>
        public virtual int LoadLocalSignData(string strSignData)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("LoadLocalSignData", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.LoadLocalSignData(strSignData);

            return _ret_val;

        }

        

        /// <summary>
        /// Same parameter shape as CreateQRCodeSignature, including the int bShowDlg.
        /// </summary>
        public virtual int CreateBarcodeSignature(string barcodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, string position, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateBarcodeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateBarcodeSignature(barcodeString, bShowDlg, signPass, lStartPage, lEndPage, mode, position, area);

            return _ret_val;

        }

        

        /// <summary>
        /// Void. Together with ClearRevisions, it changes state held by the control, and
        /// RevisionCount reads that state back.
        /// </summary>
        public virtual void AppendRevision(string revision) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AppendRevision", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AppendRevision(revision);

        }

        

        /// <summary>
        /// Void and takes no arguments. RevisionCount reflects the result only when read
        /// afterwards.
        /// </summary>
        public virtual void ClearRevisions() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ClearRevisions", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.ClearRevisions();

        }

        

        /// <summary>
        /// Forwards customData and returns the control's string.
        /// </summary>
        public virtual string GetCurrentRevision(string customData)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetCurrentRevision", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetCurrentRevision(customData);

            return _ret_val;

        }

        

        /// <summary>
        /// index is not bounded against RevisionCount here.
        /// </summary>
        public virtual string GetRevisionCustomData(int index)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetRevisionCustomData", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetRevisionCustomData(index);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards pwd and returns the control's bool.
        /// </summary>
        public virtual bool SetCryptPassword(string pwd)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetCryptPassword", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.SetCryptPassword(pwd);

            return _ret_val;

        }

        

        /// <summary>
        /// Void. The position and font values are forwarded as ints, apart from the font name and
        /// text strings.
        /// </summary>
        public virtual void AddImageText(int x, int y, int fontSize, int fontColor, string fontName, string text) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddImageText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AddImageText(x, y, fontSize, fontColor, fontName, text);

        }

        

        /// <summary>
        /// Void with no arguments.
        /// </summary>
        public virtual void ClearImageText() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ClearImageText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.ClearImageText();

        }

        

        /// <summary>
        /// Returns a bool and forwards strValue as given.
        /// </summary>
        public virtual bool WebAddBookmark(string strValue)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebAddBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.WebAddBookmark(strValue);

            return _ret_val;

        }

        

        /// <summary>
        /// Counterpart of WebAddBookmark with the same signature.
        /// </summary>
        public virtual bool WebDelBookmark(string strValue)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebDelBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.WebDelBookmark(strValue);

            return _ret_val;

        }

        

        /// <summary>
        /// Separate from GetFilePath; each calls its own COM member.
        /// </summary>
        public virtual string WebGetFilePath()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebGetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebGetFilePath();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the seal name, page range, password, mode and two position strings in order.
        /// </summary>
        public virtual int CreateSignatureByName(string sealName, int startPageNo, int endPageNo, string password, int mode, string posText, string protectArea)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateSignatureByName", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateSignatureByName(sealName, startPageNo, endPageNo, password, mode, posText, protectArea);

            return _ret_val;

        }

        

        /// <summary>
        /// Five arguments forwarded in order. There is no page range, only a single pageNo.
        /// </summary>
        public virtual int CreateRayCodeSignature(string signPass, int pageNo, int mode, string position, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateRayCodeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateRayCodeSignature(signPass, pageNo, mode, position, area);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a string. SetCoordinate takes a string back, and AnnotCoordinate is a separate
        /// read-only property.
        /// </summary>
        public virtual string GetCoordinate()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetCoordinate();

            return _ret_val;

        }

        

        /// <summary>
        /// Base form of SeriesSignatureExt without the zoom and rotation doubles.
        /// </summary>
        public virtual int SeriesSignature(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SeriesSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SeriesSignature(startPageNo, endPageNo, index, pass, mode, postil, area);

            return _ret_val;

        }

        

        /// <summary>
        /// Void with no arguments. Any dialog and its result stay inside the control.
        /// </summary>
        public virtual void ShowSearchDlg() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowSearchDlg", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.ShowSearchDlg();

        }

        

        /// <summary>
        /// index is a string, not an int, so callers pass text.
        /// </summary>
        public virtual void DeleteUserTools(string index) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DeleteUserTools", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.DeleteUserTools(index);

        }

        

        /// <summary>
        /// Takes a string index like DeleteUserTools.
        /// </summary>
        public virtual void DeleteUserMenus(string index) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DeleteUserMenus", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.DeleteUserMenus(index);

        }

        

        /// <summary>
        /// Integer coordinates and an author string, unlike AddCommentExt's floats and time and id
        /// strings.
        /// </summary>
        public virtual int AddComment(int pageNo, int x, int y, string text, string strAuthor)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AddComment", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.AddComment(pageNo, x, y, text, strAuthor);

            return _ret_val;

        }

        

        /// <summary>
        /// Three-argument form passing the signature index, password and area text.
        /// </summary>
        public virtual int FastSignature(int signIndex, string signPass, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FastSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.FastSignature(signIndex, signPass, area);

            return _ret_val;

        }

        

        /// <summary>
        /// Integer page and coordinates, forwarded with the image string.
        /// </summary>
        public virtual int WebInsertImage(string value, int pageNo, int x, int y)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebInsertImage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebInsertImage(value, pageNo, x, y);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards sXML as given. No XML parsing happens here.
        /// </summary>
        public virtual int ImportFieldValueByXML(string sXML)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ImportFieldValueByXML", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ImportFieldValueByXML(sXML);

            return _ret_val;

        }

        

        /// <summary>
        /// Two ints forwarded; no clamping is done.
        /// </summary>
        public virtual int WebSetScrollBarPos(int xPos, int yPos)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSetScrollBarPos", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSetScrollBarPos(xPos, yPos);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string, queried on each call.
        /// </summary>
        public virtual string WebGetKeySN()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebGetKeySN", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebGetKeySN();

            return _ret_val;

        }

        

        /// <summary>
        /// Eight arguments with floats for width and height. isURL is an int flag.
        /// </summary>
        public virtual int InsertImageByPosition(string sName, int mode, int nStartPage, int nEndPage, float width, float height, string sImagePath, int isURL)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImageByPosition", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImageByPosition(sName, mode, nStartPage, nEndPage, width, height, sImagePath, isURL);

            return _ret_val;

        }

        

        /// <summary>
        /// pageArea is a string, while WebPrint takes fromPage and toPage ints.
        /// </summary>
        public virtual int WebPrintEx(int copies, string printerName, string pageArea, bool showDlg)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebPrintEx", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebPrintEx(copies, printerName, pageArea, showDlg);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string unparsed.
        /// </summary>
        public virtual string GetTextPostilInfo()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetTextPostilInfo", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetTextPostilInfo();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a string rather than a bool, so callers compare text.
        /// </summary>
        public virtual string CheckPdfHasSignature(string filePath)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CheckPdfHasSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.CheckPdfHasSignature(filePath);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards state and returns the control's int.
        /// </summary>
        public virtual int SetSelectState(int state)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetSelectState", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetSelectState(state);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments, int result, forwarded unchanged.
        /// </summary>
        public virtual int WebDoffSealToImage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebDoffSealToImage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebDoffSealToImage();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards exParam as given.
        /// </summary>
        public virtual int GrayDocument(string exParam)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GrayDocument", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GrayDocument(exParam);

            return _ret_val;

        }

        

        /// <summary>
        /// Writes one field by name. ImportFieldValueByXML takes a batch in one string.
        /// </summary>
        public virtual int ImportFieldValue(string fieldName, string fieldValue)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ImportFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ImportFieldValue(fieldName, fieldValue);

            return _ret_val;

        }

        

        /// <summary>
        /// Reads one field by name and returns the control's string.
        /// </summary>
        public virtual string ExportFieldValue(string fieldName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ExportFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.ExportFieldValue(fieldName);

            return _ret_val;

        }

        

        /// <summary>
        /// zoom and isMapping are ints forwarded as is.
        /// </summary>
        public virtual int ImportImagePage(string fileName, int zoom, int isMapping)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ImportImagePage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ImportImagePage(fileName, zoom, isMapping);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the xML string unchanged.
        /// </summary>
        public virtual int ImportTemplate(string xML)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ImportTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ImportTemplate(xML);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments; the int result comes from the control.
        /// </summary>
        public virtual int WebSaveAccessory()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSaveAccessory", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSaveAccessory();

            return _ret_val;

        }

        

        /// <summary>
        /// GotoPreviousScreen and GotoNextScreen each call their own COM member without arguments.
        /// </summary>
        public virtual int GotoPreviousScreen()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoPreviousScreen", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoPreviousScreen();

            return _ret_val;

        }

        

        /// <summary>
        /// Forward counterpart to GotoPreviousScreen.
        /// </summary>
        public virtual int GotoNextScreen()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoNextScreen", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoNextScreen();

            return _ret_val;

        }

        

        /// <summary>
        /// index is not checked against any signature count here.
        /// </summary>
        public virtual int GotoViewSignature(int index)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoViewSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoViewSignature(index);

            return _ret_val;

        }

        

        /// <summary>
        /// Void. Failure surfaces only as an exception.
        /// </summary>
        public virtual void CancelSignature() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CancelSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.CancelSignature();

        }

        

        /// <summary>
        /// Six strings forwarded in order. WebOpenLocalFileEx takes the identical list.
        /// </summary>
        public virtual int WebSaveLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSaveLocalFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSaveLocalFileEx(fileName, password, localPath, ext1, ext2, ext3);

            return _ret_val;

        }

        

        /// <summary>
        /// Mirror of WebSaveLocalFileEx with the same six strings.
        /// </summary>
        public virtual int WebOpenLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebOpenLocalFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebOpenLocalFileEx(fileName, password, localPath, ext1, ext2, ext3);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string, queried fresh each call.
        /// </summary>
        public virtual string WebGetMAC()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebGetMAC", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebGetMAC();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string. No .NET networking API is used here.
        /// </summary>
        public virtual string WebGetIP()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebGetIP", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebGetIP();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the type int. EnableHandWriter is the separate property.
        /// </summary>
        public virtual int HandWriter(int type)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("HandWriter", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.HandWriter(type);

            return _ret_val;

        }

        

        /// <summary>
        /// Float position and size. InsertImageExt adds transparency, background and rotate
        /// arguments.
        /// </summary>
        public virtual int InsertImage(int pageNo, float x, float y, float width, float height, string image)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImage(pageNo, x, y, width, height, image);

            return _ret_val;

        }

        

        /// <summary>
        /// Float position and an int fontSize, forwarded in order.
        /// </summary>
        public virtual int InsertText(int pageNo, float x, float y, string text, int fontSize)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertText(pageNo, x, y, text, fontSize);

            return _ret_val;

        }

        

        /// <summary>
        /// isURL is an int flag. The Ext variant adds more sizing arguments.
        /// </summary>
        public virtual int InsertImageByCursor(string image, int isURL)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("InsertImageByCursor", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.InsertImageByCursor(image, isURL);

            return _ret_val;

        }

        

        /// <summary>
        /// LockScreen and UnlockScreen are separate calls; this wrapper keeps no lock count.
        /// </summary>
        public virtual int LockScreen()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("LockScreen", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.LockScreen();

            return _ret_val;

        }

        

        /// <summary>
        /// Counterpart to LockScreen, forwarded without arguments.
        /// </summary>
        public virtual int UnlockScreen()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("UnlockScreen", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.UnlockScreen();

            return _ret_val;

        }

        

        /// <summary>
        /// String in and int out. GetCoordinate reads through its own member.
        /// </summary>
        public virtual int SetCoordinate(string value)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetCoordinate(value);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments. LoadLocalSignData is the variant that takes a string.
        /// </summary>
        public virtual int LoadSignData()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("LoadSignData", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.LoadSignData();

            return _ret_val;

        }

        

        /// <summary>
        /// Separate from GoToBookMarkByBookMarkName; each calls its own COM member.
        /// </summary>
        public virtual int GotoBookMark(string bookMark)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoBookMark(bookMark);

            return _ret_val;

        }

        

        /// <summary>
        /// Three strings forwarded in order. SetSignatureParam has the same shape but a different
        /// target.
        /// </summary>
        public virtual int SetPublicParam(string name, string value, string headerValue)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetPublicParam", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetPublicParam(name, value, headerValue);

            return _ret_val;

        }

        

        /// <summary>
        /// Same three-string shape as SetPublicParam.
        /// </summary>
        public virtual int SetSignatureParam(string name, string value, string headerValue)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SetSignatureParam", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SetSignatureParam(name, value, headerValue);

            return _ret_val;

        }

        

        /// <summary>
        /// Void, with a string index and a caption. EnableUserMenus and DeleteUserMenus take the
        /// same index type.
        /// </summary>
        public virtual void AppendMenu(string index, string caption) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AppendMenu", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AppendMenu(index, caption);

        }

        

        /// <summary>
        /// Void. icon is an int forwarded as is.
        /// </summary>
        public virtual void AppendTools(string index, string caption, int icon) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AppendTools", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AppendTools(index, caption, icon);

        }

        

        /// <summary>
        /// Void with no arguments. It does not change the host window's Size.
        /// </summary>
        public virtual void FullSize() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FullSize", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.FullSize();

        }

        

        /// <summary>
        /// Void counterpart to FullSize.
        /// </summary>
        public virtual void SmallSize() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SmallSize", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.SmallSize();

        }

        

        /// <summary>
        /// Index, password, mode and position forwarded in order.
        /// </summary>
        public virtual int MoveSignature(int index, string pass, int mode, string position)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("MoveSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.MoveSignature(index, pass, mode, position);

            return _ret_val;

        }

        

        /// <summary>
        /// Void with no arguments; the search text is not passed here.
        /// </summary>
        public virtual void FindFirst() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FindFirst", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.FindFirst();

        }

        

        /// <summary>
        /// Void. It continues from whatever state the control's search holds.
        /// </summary>
        public virtual void FindNext() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("FindNext", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.FindNext();

        }

        

        /// <summary>
        /// enabled is an int, not a bool.
        /// </summary>
        public virtual void EnableUserTools(string index, int enabled) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnableUserTools", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.EnableUserTools(index, enabled);

        }

        

        /// <summary>
        /// enabled is an int, matching EnableUserTools.
        /// </summary>
        public virtual void EnableUserMenus(string index, int enabled) {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnableUserMenus", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.EnableUserMenus(index, enabled);

        }

        

        /// <summary>
        /// Three ints after the file name, forwarded without range checks.
        /// </summary>
        public virtual int ImportPages(string fileName, int start, int trail, int place)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ImportPages", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ImportPages(fileName, start, trail, place);

            return _ret_val;

        }

        

        /// <summary>
        /// Base form of DeletePagesExt with the same two ints.
        /// </summary>
        public virtual int DeletePages(int start, int trail)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DeletePages", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.DeletePages(start, trail);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the control's string for the text.
        /// </summary>
        public virtual string SearchText(string text)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.SearchText(text);

            return _ret_val;

        }

        

        /// <summary>
        /// A single pageNo rather than a page range, with mode and two strings.
        /// </summary>
        public virtual int CreateSignature(int signIndex, string signPass, int pageNo, int mode, string position, string area)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CreateSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CreateSignature(signIndex, signPass, pageNo, mode, position, area);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards type and returns the int result.
        /// </summary>
        public virtual int ShowSignDlg(int type)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowSignDlg", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowSignDlg(type);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments; any dialog is owned by the control.
        /// </summary>
        public virtual int ShowCheckDlg()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowCheckDlg", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowCheckDlg();

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments, int result.
        /// </summary>
        public virtual int ShowParamDlg()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShowParamDlg", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShowParamDlg();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a single string of names. SignatureItem(index) and SignatureCount are separate
        /// calls.
        /// </summary>
        public virtual string SignatureNames()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SignatureNames", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.SignatureNames();

            return _ret_val;

        }

        

        /// <summary>
        /// index is not bounded against SignatureCount here.
        /// </summary>
        public virtual string SignatureItem(int index)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SignatureItem", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.SignatureItem(index);

            return _ret_val;

        }

        

        /// <summary>
        /// Separate COM call from GetCurrentSignatureCount and HaveSignature.
        /// </summary>
        public virtual int SignatureCount()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SignatureCount();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards index and cardPin; VerifyPin is the separate check.
        /// </summary>
        public virtual int CertificateSign(int index, string cardPin)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("CertificateSign", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.CertificateSign(index, cardPin);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards the password string and returns the int result.
        /// </summary>
        public virtual int DeleteSignature(string password)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("DeleteSignature", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.DeleteSignature(password);

            return _ret_val;

        }

        

        /// <summary>
        /// Takes an int code and returns the control's string for it.
        /// </summary>
        public virtual string GetErrorString(int code)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.GetErrorString(code);

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a bool for cardPin. No retry count is kept here.
        /// </summary>
        public virtual bool VerifyPin(string cardPin)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("VerifyPin", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.VerifyPin(cardPin);

            return _ret_val;

        }

        

        /// <summary>
        /// Two ints with no range check.
        /// </summary>
        public virtual int GetPageSize(int pageNo, int index)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetPageSize(pageNo, index);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments, int result.
        /// </summary>
        public virtual int GetKeyCount()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GetKeyCount", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GetKeyCount();

            return _ret_val;

        }

        

        /// <summary>
        /// A separate COM method from AddWaterMark with a different argument list, taking a page
        /// range, a bool back flag and int x and y.
        /// </summary>
        public virtual bool WateMark(int startPage, int endPage, string text, int nstrok, int fontSize, int rotate, bool back, int x, int y)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WateMark", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            bool _ret_val = this.ocx.WateMark(startPage, endPage, text, nstrok, fontSize, rotate, back, x, y);

            return _ret_val;

        }

        

        /// <summary>
        /// pages is a string, enable an int and text a string.
        /// </summary>
        public virtual int EnablePages(string pages, int enable, string text)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnablePages", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.EnablePages(pages, enable, text);

            return _ret_val;

        }

        

        /// <summary>
        /// isSaveAs is an int flag forwarded unchanged.
        /// </summary>
        public virtual int ShedCryptoDocument(int isSaveAs)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("ShedCryptoDocument", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.ShedCryptoDocument(isSaveAs);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments. SaveSignDataToLocal is the variant that returns a string.
        /// </summary>
        public virtual int SaveSignData()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("SaveSignData", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.SaveSignData();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards sWebUrl; no HTTP request is made from .NET here.
        /// </summary>
        public virtual int WebOpenUrlFile(string sWebUrl)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebOpenUrlFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebOpenUrlFile(sWebUrl);

            return _ret_val;

        }

        

        /// <summary>
        /// The URL and local name are forwarded as given; the download itself is the control's.
        /// </summary>
        public virtual int WebDownLoadFile(string sWebUrl, string sFileName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebDownLoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebDownLoadFile(sWebUrl, sFileName);

            return _ret_val;

        }

        

        /// <summary>
        /// GotoFirstPage, GotoLastPage, GotoPreviousPage and GotoNextPage take no arguments and
        /// return the control's int.
        /// </summary>
        public virtual int GotoFirstPage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoFirstPage();

            return _ret_val;

        }

        

        /// <summary>
        /// Counterpart of GotoFirstPage.
        /// </summary>
        public virtual int GotoLastPage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoLastPage();

            return _ret_val;

        }

        

        /// <summary>
        /// Separate from GoToPrevPage, with its own COM member.
        /// </summary>
        public virtual int GotoPreviousPage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoPreviousPage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoPreviousPage();

            return _ret_val;

        }

        

        /// <summary>
        /// Forward step counterpart of GotoPreviousPage.
        /// </summary>
        public virtual int GotoNextPage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("GotoNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.GotoNextPage();

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments. It relies on state set earlier, such as WebUrl or ServerURL.
        /// </summary>
        public virtual int WebOpen()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebOpen", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebOpen();

            return _ret_val;

        }

        

        /// <summary>
        /// Counterpart of WebOpen, forwarded without arguments.
        /// </summary>
        public virtual int WebSave()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSave", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSave();

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments; it does not call CloseFile here.
        /// </summary>
        public virtual int WebClose()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebClose", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebClose();

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments. WebSaveLocalFile and WebSaveLocalFileEx take explicit names.
        /// </summary>
        public virtual int WebSaveLocal()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSaveLocal", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSaveLocal();

            return _ret_val;

        }

        

        /// <summary>
        /// No-argument counterpart of WebOpenLocalFile.
        /// </summary>
        public virtual int WebOpenLocal()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebOpenLocal", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebOpenLocal();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns the string the control gives back from its dialog.
        /// </summary>
        public virtual string WebSaveLocalDialog()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSaveLocalDialog", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebSaveLocalDialog();

            return _ret_val;

        }

        

        /// <summary>
        /// Returns a string like WebSaveLocalDialog.
        /// </summary>
        public virtual string WebOpenLocalDialog()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebOpenLocalDialog", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebOpenLocalDialog();

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards sFileName as given.
        /// </summary>
        public virtual int WebSaveLocalFile(string sFileName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSaveLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSaveLocalFile(sFileName);

            return _ret_val;

        }

        

        /// <summary>
        /// Forwards sFileName; no existence check is made here.
        /// </summary>
        public virtual int WebOpenLocalFile(string sFileName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebOpenLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebOpenLocalFile(sFileName);

            return _ret_val;

        }

        

        /// <summary>
        /// Writes a value under sFieldName. WebGetMsgByName reads through a separate member.
        /// </summary>
        public virtual int WebSetMsgByName(string sFieldName, string sFieldValue)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSetMsgByName", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSetMsgByName(sFieldName, sFieldValue);

            return _ret_val;

        }

        

        /// <summary>
        /// Reads the control's string for sFieldName.
        /// </summary>
        public virtual string WebGetMsgByName(string sFieldName)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebGetMsgByName", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            string _ret_val = this.ocx.WebGetMsgByName(sFieldName);

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments. Values set by WebSetMsgByName are held by the control, not here.
        /// </summary>
        public virtual int WebClearMessage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebClearMessage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebClearMessage();

            return _ret_val;

        }

        

        /// <summary>
        /// No arguments, int result.
        /// </summary>
        public virtual int WebSendMessage()

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebSendMessage", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebSendMessage();

            return _ret_val;

        }

        

        /// <summary>
        /// An int page range and a bool dialog flag. WebPrintEx takes a page string instead.
        /// </summary>
        public virtual int WebPrint(int copies, string printName, int fromPage, int toPage, bool showDlg)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("WebPrint", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.WebPrint(copies, printName, fromPage, toPage, showDlg);

            return _ret_val;

        }

        

        /// <summary>
        /// sTools is a string, and bEnable is an int despite its prefix.
        /// </summary>
        public virtual int EnableTools(string sTools, int bEnable)

        {

            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("EnableTools", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            int _ret_val = this.ocx.EnableTools(sTools, bEnable);

            return _ret_val;

        }

        

        /// <summary>
        /// Void. It calls the COM AboutBox member directly.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null))

            {

                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);

            }

            this.ocx.AboutBox();

        }

        

        /// <summary>
        /// Registers for the control's events. It relies on ocx having been set by
        /// AttachInterfaces, because that interface is the connection source.
        /// </summary>
        protected override void CreateSink()

        {

            try

            {

                // The sink gets this wrapper so it can reach the internal RaiseOn methods.
                this.eventMulticaster = new AxPDFReaderEventMulticaster(this);

                // Connects the sink to the IPDFReaderEvents connection point. If this throws, the
                // catch below discards the exception, cookie stays null and no events are raised.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IPDFReaderEvents));

            }

            catch (System.Exception)

            {

            }

        }

        

        /// <summary>
        /// Ends the event connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()

        {

            try

            {

                // Any exception here, including the null-cookie case after a failed CreateSink, is
                // caught and discarded.
                this.cookie.Disconnect();

            }

            catch (System.Exception)

            {

            }

        }

        

        /// <summary>
        /// Called by AxHost once the COM object exists, to store the typed interface.
        /// </summary>
        protected override void AttachInterfaces()

        {

            try

            {

                // If the object does not support IPDFReaderEvents' partner IPDFReader, the cast
                // throws, the catch discards it, and ocx stays null. Every member then throws
                // InvalidActiveXStateException.
                this.ocx = ((iWebPDF.IPDFReader)(this.GetOcx()));

            }

            catch (System.Exception)

            {

            }

        }

        

        /// <summary>
        /// Forwards the sender and arguments unchanged; the sender is whatever the caller supplies.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, System.EventArgs e)

        {

            if ((this.OnCreate != null))

            {

                this.OnCreate(sender, e);

            }

        }

        

        /// <summary>
        /// Same null check and forward as RaiseOnOnCreate.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)

        {

            if ((this.OnDestroy != null))

            {

                this.OnDestroy(sender, e);

            }

        }

        

        /// <summary>
        /// Typed argument passed through to OnStatus handlers.
        /// </summary>
        internal void RaiseOnOnStatus(object sender, IPDFReaderEvents_OnStatusEvent e)

        {

            if ((this.OnStatus != null))

            {

                this.OnStatus(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes AfterOpenFile only when a handler is attached.
        /// </summary>
        internal void RaiseOnAfterOpenFile(object sender, System.EventArgs e)

        {

            if ((this.AfterOpenFile != null))

            {

                this.AfterOpenFile(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes AfterCloseFile with the given sender and args.
        /// </summary>
        internal void RaiseOnAfterCloseFile(object sender, System.EventArgs e)

        {

            if ((this.AfterCloseFile != null))

            {

                this.AfterCloseFile(sender, e);

            }

        }

        

        /// <summary>
        /// Passes the typed AfterSignPDF argument unchanged.
        /// </summary>
        internal void RaiseOnAfterSignPDF(object sender, IPDFReaderEvents_AfterSignPDFEvent e)

        {

            if ((this.AfterSignPDF != null))

            {

                this.AfterSignPDF(sender, e);

            }

        }

        

        /// <summary>
        /// Passes the typed AfterDelSignature argument through.
        /// </summary>
        internal void RaiseOnAfterDelSignature(object sender, IPDFReaderEvents_AfterDelSignatureEvent e)

        {

            if ((this.AfterDelSignature != null))

            {

                this.AfterDelSignature(sender, e);

            }

        }

        

        /// <summary>
        /// Forwards the OnModSignature argument without change.
        /// </summary>
        internal void RaiseOnOnModSignature(object sender, IPDFReaderEvents_OnModSignatureEvent e)

        {

            if ((this.OnModSignature != null))

            {

                this.OnModSignature(sender, e);

            }

        }

        

        /// <summary>
        /// Forwards the OnMenuClick argument without change.
        /// </summary>
        internal void RaiseOnOnMenuClick(object sender, IPDFReaderEvents_OnMenuClickEvent e)

        {

            if ((this.OnMenuClick != null))

            {

                this.OnMenuClick(sender, e);

            }

        }

        

        /// <summary>
        /// Passes the typed OnToolsClick argument to handlers.
        /// </summary>
        internal void RaiseOnOnToolsClick(object sender, IPDFReaderEvents_OnToolsClickEvent e)

        {

            if ((this.OnToolsClick != null))

            {

                this.OnToolsClick(sender, e);

            }

        }

        

        /// <summary>
        /// Forwards the page-change argument unchanged.
        /// </summary>
        internal void RaiseOnOnPageNoChange(object sender, IPDFReaderEvents_OnPageNoChangeEvent e)

        {

            if ((this.OnPageNoChange != null))

            {

                this.OnPageNoChange(sender, e);

            }

        }

        

        /// <summary>
        /// Forwards the key argument to OnKeyPress handlers.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IPDFReaderEvents_OnKeyPressEvent e)

        {

            if ((this.OnKeyPress != null))

            {

                this.OnKeyPress(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes OnSnapShot when subscribed.
        /// </summary>
        internal void RaiseOnOnSnapShot(object sender, System.EventArgs e)

        {

            if ((this.OnSnapShot != null))

            {

                this.OnSnapShot(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes OnWebOpenAfter when subscribed.
        /// </summary>
        internal void RaiseOnOnWebOpenAfter(object sender, System.EventArgs e)

        {

            if ((this.OnWebOpenAfter != null))

            {

                this.OnWebOpenAfter(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes OnWebSaveAfter when subscribed.
        /// </summary>
        internal void RaiseOnOnWebSaveAfter(object sender, System.EventArgs e)

        {

            if ((this.OnWebSaveAfter != null))

            {

                this.OnWebSaveAfter(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes AfterUpdateCommentInfo when subscribed.
        /// </summary>
        internal void RaiseOnAfterUpdateCommentInfo(object sender, System.EventArgs e)

        {

            if ((this.AfterUpdateCommentInfo != null))

            {

                this.AfterUpdateCommentInfo(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes AfterDelComment when subscribed.
        /// </summary>
        internal void RaiseOnAfterDelComment(object sender, System.EventArgs e)

        {

            if ((this.AfterDelComment != null))

            {

                this.AfterDelComment(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes OnViewChange when subscribed.
        /// </summary>
        internal void RaiseOnOnViewChange(object sender, System.EventArgs e)

        {

            if ((this.OnViewChange != null))

            {

                this.OnViewChange(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes OnPrintStart when subscribed.
        /// </summary>
        internal void RaiseOnOnPrintStart(object sender, System.EventArgs e)

        {

            if ((this.OnPrintStart != null))

            {

                this.OnPrintStart(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes OnPrintCancel when subscribed.
        /// </summary>
        internal void RaiseOnOnPrintCancel(object sender, System.EventArgs e)

        {

            if ((this.OnPrintCancel != null))

            {

                this.OnPrintCancel(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes AfterControlReady when subscribed.
        /// </summary>
        internal void RaiseOnAfterControlReady(object sender, System.EventArgs e)

        {

            if ((this.AfterControlReady != null))

            {

                this.AfterControlReady(sender, e);

            }

        }

        

        /// <summary>
        /// Invokes AfterAddComment when subscribed.
        /// </summary>
        internal void RaiseOnAfterAddComment(object sender, System.EventArgs e)

        {

            if ((this.AfterAddComment != null))

            {

                this.AfterAddComment(sender, e);

            }

        }

    }

}

/*
 * Hosts an ActiveX PDF viewer, identified by the class id below, as a Windows Forms control.
 * AxHost creates the COM object, and AttachInterfaces then stores its IQPdfView interface in ocx.
 * Each property and method here checks ocx and forwards the call to it, throwing
 * InvalidActiveXStateException while ocx is null. CreateSink connects an
 * AxQPdfViewEventMulticaster, which holds a reference back to this instance, to the object's
 * IQPdfViewEvents connection point, and DetachSink disconnects it. The internal RaiseOn methods
 * pass events on to the public .NET events. Failures while attaching or connecting are caught and
 * dropped, so they show up only later, as the state exception or as events that never arrive.
 */
namespace AxQPdfViewLib
{
    /// <summary>
    /// The class id in this attribute names the COM class being hosted, and the base constructor
    /// below receives the same string. DesignTimeVisible(true) lets the forms designer offer the
    /// control in its toolbox.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{7b19460c-48fa-4daf-83cc-b724e55bacf4}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxQPdfView : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// COM interface of the hosted object, set only by AttachInterfaces. It stays null until
        /// that succeeds, and every forwarding member tests it first. While it is null, each call
        /// throws InvalidActiveXStateException carrying the member name and whether it was a get, a
        /// set or a method call.
        /// </summary>
        private QPdfViewLib.IQPdfView ocx;

        /// <summary>
        /// Sink object created in CreateSink with a reference to this wrapper. It is the object
        /// handed to the connection point, so it is what the COM control calls when it fires
        /// IQPdfViewEvents.
        /// </summary>
        private AxQPdfViewEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection made in CreateSink so that DetachSink can call Disconnect on it. It
        /// keeps its earlier value, null at first, if the ConnectionPointCookie constructor throws.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Uses the standard EventHandler with plain EventArgs and is raised through
        /// RaiseOndestroyed_1. The events that follow each use their own delegate and argument
        /// type.
        /// </summary>
        public event System.EventHandler destroyed_1;

        /// <summary>
        /// Raised through RaiseOnobjectNameChanged, which passes along the sender and the
        /// IQPdfViewEvents_objectNameChangedEvent argument unchanged.
        /// </summary>
        public event IQPdfViewEvents_objectNameChangedEventHandler objectNameChanged;

        /// <summary>
        /// Raised through RaiseOnwindowTitleChanged with its own typed argument object.
        /// </summary>
        public event IQPdfViewEvents_windowTitleChangedEventHandler windowTitleChanged;

        /// <summary>
        /// Raised through RaiseOnwindowIconTextChanged with its own typed argument object.
        /// </summary>
        public event IQPdfViewEvents_windowIconTextChangedEventHandler windowIconTextChanged;

        /// <summary>
        /// Raised through RaiseOncustomContextMenuRequested with its own typed argument object.
        /// </summary>
        public event IQPdfViewEvents_customContextMenuRequestedEventHandler customContextMenuRequested;

        /// <summary>
        /// Raised through RaiseOnopenFileEvent. It is a .NET event and is distinct from the
        /// openFile method further down, which calls into the viewer.
        /// </summary>
        public event IQPdfViewEvents_openFileEventHandler openFileEvent;

        /// <summary>
        /// Passes the same class id string that appears in the ClsidAttribute. AxHost uses this
        /// string to create the ActiveX instance, so the two must name the same class.
        /// </summary>
        public AxQPdfView() :
            base("7b19460c-48fa-4daf-83cc-b724e55bacf4")
        {
        }

        /// <summary>
        /// Read-only, because only a getter exists, so assigning it will not compile. DispId 1 ties
        /// it to that dispatch member of the COM interface, and the Hidden setting keeps the forms
        /// designer from writing its value into generated form code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool modal
        {
            get
            {
                // This is the guard used by every member. With no attached COM object there is
                // nothing to forward to, so it throws the state exception with the member name and
                // the PropertyGet kind instead of a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("modal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.modal;
            }
        }

        /// <summary>
        /// Reads and writes ocx.enabled, the hosted object's own enabled flag, under a different
        /// .NET name. It is a separate value from the host control's inherited Enabled property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Ctlenabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlenabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Setters report PropertySet as the invoke kind, so the exception tells a
                    // failed write apart from a failed read of the same property.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlenabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the COM object unchanged. Any rule about accepted values lives
                // in the hosted control, not here.
                this.ocx.enabled = value;
            }
        }

        /// <summary>
        /// Read-only. It returns the QPdfViewLib.QRect value exactly as the COM interface hands it
        /// back, with no conversion to a System.Drawing type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual QPdfViewLib.QRect normalGeometry
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("normalGeometry", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.normalGeometry;
            }
        }

        /// <summary>
        /// Read-only horizontal position as reported by the hosted object. It is unrelated to the
        /// host control's Left or Location values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int x
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("x", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.x;
            }
        }

        /// <summary>
        /// Read-only vertical position as reported by the hosted object, passed through without any
        /// adjustment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int y
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("y", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.y;
            }
        }

        /// <summary>
        /// Reads ocx.width, the width the COM object reports. This is not the inherited Width of
        /// the host control, and the two values can differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Ctlwidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlwidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.width;
            }
        }

        /// <summary>
        /// Reads ocx.height from the COM object. It is read-only here, so the inherited Height is
        /// what sizes the host window.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Ctlheight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlheight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.height;
            }
        }

        /// <summary>
        /// Read/write. Values pass straight through in both directions with no range check, so
        /// whether a negative or oversized width is accepted is up to the hosted object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int minimumWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("minimumWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.minimumWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("minimumWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.minimumWidth = value;
            }
        }

        /// <summary>
        /// Read/write counterpart of minimumWidth for height. It has the same guard and the same
        /// unchecked pass-through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int minimumHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("minimumHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.minimumHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("minimumHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.minimumHeight = value;
            }
        }

        /// <summary>
        /// Read/write maximum width. Nothing here compares it with minimumWidth, so keeping the two
        /// consistent is the caller's task.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int maximumWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("maximumWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.maximumWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("maximumWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.maximumWidth = value;
            }
        }

        /// <summary>
        /// Read/write maximum height. It is not checked against minimumHeight in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int maximumHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("maximumHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.maximumHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("maximumHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.maximumHeight = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side of this property is stdole.IFontDisp, while .NET
        /// callers see System.Drawing.Font. The getter and setter convert between the two.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font Ctlfont
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlfont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // AxHost.GetFontFromIFont builds a managed Font from the COM font object the
                // control returns.
                return System.Windows.Forms.AxHost.GetFontFromIFont(this.ocx.font);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlfont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // AxHost.GetIFontFromFont produces the COM font object. The cast to IFontDisp
                // matches the type of the interface's font property.
                this.ocx.font = ((stdole.IFontDisp)(System.Windows.Forms.AxHost.GetIFontFromFont(value)));
            }
        }

        /// <summary>
        /// Passes the QPdfViewLib.MousePointer enum through unchanged. It is not the host control's
        /// Cursor and does not accept a Windows Forms Cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual QPdfViewLib.MousePointer Ctlcursor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlcursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.cursor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctlcursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.cursor = value;
            }
        }

        /// <summary>
        /// Read/write flag forwarded to ocx.mouseTracking with no translation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool mouseTracking
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("mouseTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.mouseTracking;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("mouseTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.mouseTracking = value;
            }
        }

        /// <summary>
        /// Read/write flag forwarded to ocx.tabletTracking with no translation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool tabletTracking
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("tabletTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.tabletTracking;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("tabletTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.tabletTracking = value;
            }
        }

        /// <summary>
        /// Read/write through the QPdfViewLib.FocusPolicy enum. Out-of-range enum values are not
        /// filtered here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual QPdfViewLib.FocusPolicy FocusPolicy
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FocusPolicy", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FocusPolicy;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FocusPolicy", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FocusPolicy = value;
            }
        }

        /// <summary>
        /// Read/write flag forwarded to ocx.updatesEnabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool updatesEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("updatesEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.updatesEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("updatesEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.updatesEnabled = value;
            }
        }

        /// <summary>
        /// Read-only state as reported by the hosted object. There is no setter, so it cannot be
        /// changed through this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool maximized
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("maximized", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.maximized;
            }
        }

        /// <summary>
        /// Read-only. on_FullScreenBtn_clicked, further down, is a separate call into the viewer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool fullScreen
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("fullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.fullScreen;
            }
        }

        /// <summary>
        /// Read/write flag on the hosted object. It is independent of the host control's own
        /// AllowDrop property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool acceptDrops
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("acceptDrops", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.acceptDrops;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("acceptDrops", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.acceptDrops = value;
            }
        }

        /// <summary>
        /// Read/write. setWindowTitle, further down, is a separate method call on the COM interface
        /// rather than a route through this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string windowTitle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.windowTitle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.windowTitle = value;
            }
        }

        /// <summary>
        /// Read/write string passed unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string windowIconText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowIconText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.windowIconText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowIconText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.windowIconText = value;
            }
        }

        /// <summary>
        /// Read/write. setWindowModified, further down, forwards to its own COM method instead of
        /// this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool windowModified
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.windowModified;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.windowModified = value;
            }
        }

        /// <summary>
        /// Read/write string stored on the hosted object. It is not connected to any Windows Forms
        /// ToolTip component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string toolTip
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("toolTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.toolTip;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("toolTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.toolTip = value;
            }
        }

        /// <summary>
        /// Read/write integer passed through with no unit conversion or range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int toolTipDuration
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("toolTipDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.toolTipDuration;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("toolTipDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.toolTipDuration = value;
            }
        }

        /// <summary>
        /// Read/write string forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string statusTip
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("statusTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.statusTip;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("statusTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.statusTip = value;
            }
        }

        /// <summary>
        /// Read/write string forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string whatsThis
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("whatsThis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.whatsThis;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("whatsThis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.whatsThis = value;
            }
        }

        /// <summary>
        /// Wraps ocx.accessibleName under a different .NET name. It is separate from the host
        /// control's AccessibleName property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CtlaccessibleName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlaccessibleName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.accessibleName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlaccessibleName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.accessibleName = value;
            }
        }

        /// <summary>
        /// Wraps ocx.accessibleDescription under a different .NET name. It is separate from the
        /// host control's AccessibleDescription property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CtlaccessibleDescription
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlaccessibleDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.accessibleDescription;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlaccessibleDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.accessibleDescription = value;
            }
        }

        /// <summary>
        /// Read/write flag forwarded to the hosted object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool autoFillBackground
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("autoFillBackground", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.autoFillBackground;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("autoFillBackground", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.autoFillBackground = value;
            }
        }

        /// <summary>
        /// Read/write string passed to the COM object as given. setStyleSheet, further down, is
        /// another way to send a string to the viewer through a different COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string styleSheet
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("styleSheet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.styleSheet;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("styleSheet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.styleSheet = value;
            }
        }

        /// <summary>
        /// Read/write string forwarded unchanged. No path check or normalization is done here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string windowFilePath
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.windowFilePath;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("windowFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.windowFilePath = value;
            }
        }

        /// <summary>
        /// Forwards to the COM closePdf method, which takes no arguments and returns nothing. Like
        /// every method wrapper, it throws the state exception with the MethodInvoke kind when ocx
        /// is null.
        /// </summary>
        public virtual void closePdf()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("closePdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.closePdf();
        }

        /// <summary>
        /// Calls the hosted object's hide method. It does not change the host control's Visible
        /// property.
        /// </summary>
        public virtual void hide()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hide", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.hide();
        }

        /// <summary>
        /// Returns the bool from the COM close call unchanged, and the wrapper attaches no meaning
        /// of its own to true or false.
        /// </summary>
        public virtual bool close()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.close();
            return returnValue;
        }

        /// <summary>
        /// Forwards to the COM raise method with no arguments.
        /// </summary>
        public virtual void raise()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("raise", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.raise();
        }

        /// <summary>
        /// Forwards to the COM lower method with no arguments.
        /// </summary>
        public virtual void lower()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lower", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.lower();
        }

        /// <summary>
        /// Overload with no argument. Instead of calling ocx.grab directly, it invokes the
        /// interface method by reflection so that the optional parameter can be sent as missing.
        /// </summary>
        public virtual System.Drawing.Image grab()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("grab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is a workaround for an optional parameter
            object[] paramsArray = new object[1];
            // Type.Missing marks the argument as not supplied, so the COM call can use the
            // parameter's default instead of receiving null.
            paramsArray[0] = System.Type.Missing;
            object[] optParamsArray = paramsArray;

            // Argument array handed to MethodInfo.Invoke. Its single slot holds the Missing marker
            // copied from optParamsArray.
            object[] invokeParams = new System.Object[1];
            System.Type argType = default(System.Type);
            System.Reflection.MethodInfo method = default(System.Reflection.MethodInfo);
            stdole.IPictureDisp argRet = default(stdole.IPictureDisp);
            invokeParams[0] = optParamsArray[0];
            // The method is looked up by name on the IQPdfView interface type, not on the runtime
            // COM object, so the interface definition decides which grab is found.
            argType = typeof(QPdfViewLib.IQPdfView);
            method = argType.GetMethod("grab");
            // Exceptions thrown by the COM call reach the caller wrapped in
            // TargetInvocationException, unlike the direct call in the overload below.
            argRet = ((stdole.IPictureDisp)(method.Invoke(this.ocx, invokeParams)));
            // AxHost.GetPictureFromIPicture turns the returned IPictureDisp into a
            // System.Drawing.Image for .NET callers.
            return System.Windows.Forms.AxHost.GetPictureFromIPicture(argRet);
        }

        /// <summary>
        /// Overload that passes p_rectangle as an object straight to ocx.grab with no check or
        /// conversion. What kinds of value are accepted is up to the COM side.
        /// </summary>
        public virtual System.Drawing.Image grab(object p_rectangle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("grab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.IPictureDisp returnValue = this.ocx.grab(p_rectangle);
            // Converts the returned IPictureDisp the same way as the overload above.
            return System.Windows.Forms.AxHost.GetPictureFromIPicture(returnValue);
        }

        /// <summary>
        /// Forwards the checked flag to the COM method of the same name.
        /// </summary>
        public virtual void on_SealBtn_clicked(bool p_checked)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_SealBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_SealBtn_clicked(p_checked);
        }

        /// <summary>
        /// Forwards the checked flag unchanged to the hosted object.
        /// </summary>
        public virtual void on_showButton_clicked(bool p_checked)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_showButton_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_showButton_clicked(p_checked);
        }

        /// <summary>
        /// Passes the integer argument straight through, with no mapping to a Windows Forms
        /// CheckState.
        /// </summary>
        public virtual void on_borderSealCheckBox_stateChanged(int p_arg1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_borderSealCheckBox_stateChanged", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_borderSealCheckBox_stateChanged(p_arg1);
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_insertUkey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_insertUkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_insertUkey();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_removeUkey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_removeUkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_removeUkey();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_SealSuccessCloseBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_SealSuccessCloseBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_SealSuccessCloseBtn_clicked();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_validateCloseBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_validateCloseBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_validateCloseBtn_clicked();
        }

        /// <summary>
        /// Forwards the checked flag unchanged.
        /// </summary>
        public virtual void on_VerifyBtn_clicked(bool p_checked)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_VerifyBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_VerifyBtn_clicked(p_checked);
        }

        /// <summary>
        /// Passes the path string as given. Nothing here checks that the file exists or that the
        /// string is non-empty.
        /// </summary>
        public virtual void openFile(string p_filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("openFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.openFile(p_filePath);
        }

        /// <summary>
        /// Returns the integer exactly as the COM object reports it.
        /// </summary>
        public virtual int getSignatureCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.getSignatureCount();
            return returnValue;
        }

        /// <summary>
        /// Sends the target path unchanged and returns the COM method's integer result without
        /// interpreting it.
        /// </summary>
        public virtual int savePdf(string p_filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("savePdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.savePdf(p_filePath);
            return returnValue;
        }

        /// <summary>
        /// Forwards the string argument unchanged.
        /// </summary>
        public virtual void on_PageNo_textChanged(string p_arg1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_PageNo_textChanged", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_PageNo_textChanged(p_arg1);
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_FirstPageBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_FirstPageBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_FirstPageBtn_clicked();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments, under the same name the interface uses.
        /// </summary>
        public virtual void on_FowardBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_FowardBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_FowardBtn_clicked();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_BackwardBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_BackwardBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_BackwardBtn_clicked();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_LastPageBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_LastPageBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_LastPageBtn_clicked();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_PageNo_returnPressed()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_PageNo_returnPressed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_PageNo_returnPressed();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_ZoomOutBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_ZoomOutBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_ZoomOutBtn_clicked();
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_ZoomInBtn_clicked()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_ZoomInBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_ZoomInBtn_clicked();
        }

        /// <summary>
        /// Passes the index unchanged. No bounds check is done in this wrapper.
        /// </summary>
        public virtual void on_ZoomPercentage_currentIndexChanged(int p_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_ZoomPercentage_currentIndexChanged", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_ZoomPercentage_currentIndexChanged(p_index);
        }

        /// <summary>
        /// Passes the integer unchanged to the hosted object.
        /// </summary>
        public virtual void on_setZoomPercentage(int p_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_setZoomPercentage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_setZoomPercentage(p_index);
        }

        /// <summary>
        /// Forwards to the COM method with no arguments.
        /// </summary>
        public virtual void on_ZoomPercentage_returnPressed()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_ZoomPercentage_returnPressed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_ZoomPercentage_returnPressed();
        }

        /// <summary>
        /// Forwards the checked flag unchanged. The read-only fullScreen property above reports
        /// state and offers no way to set it.
        /// </summary>
        public virtual void on_FullScreenBtn_clicked(bool p_checked)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_FullScreenBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_FullScreenBtn_clicked(p_checked);
        }

        /// <summary>
        /// Forwards the checked flag unchanged.
        /// </summary>
        public virtual void on_WholePageBtn_clicked(bool p_checked)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_WholePageBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_WholePageBtn_clicked(p_checked);
        }

        /// <summary>
        /// Forwards the checked flag unchanged.
        /// </summary>
        public virtual void on_FitWidthBtn_clicked(bool p_checked)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_FitWidthBtn_clicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_FitWidthBtn_clicked(p_checked);
        }

        /// <summary>
        /// Passes the page number unchanged. Whether it counts from zero or one is decided by the
        /// hosted object.
        /// </summary>
        public virtual void on_page_change(int p_page)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("on_page_change", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.on_page_change(p_page);
        }

        /// <summary>
        /// Returns the string from the COM method as is. It can be compared with the windowFilePath
        /// property, which is a separate COM member.
        /// </summary>
        public virtual string getFilePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.getFilePath();
            return returnValue;
        }

        /// <summary>
        /// Forwards the flag to the COM setEnabled method. This is a separate member from the
        /// Ctlenabled property setter, even though both reach the hosted object.
        /// </summary>
        public virtual void setEnabled(bool p0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setEnabled(p0);
        }

        /// <summary>
        /// Forwards the flag to its own COM method. The wrapper does not invert it or route it
        /// through setEnabled.
        /// </summary>
        public virtual void setDisabled(bool p0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setDisabled(p0);
        }

        /// <summary>
        /// Method counterpart of the windowModified property, calling a distinct COM member.
        /// </summary>
        public virtual void setWindowModified(bool p0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setWindowModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setWindowModified(p0);
        }

        /// <summary>
        /// Method counterpart of the windowTitle property, calling a distinct COM member.
        /// </summary>
        public virtual void setWindowTitle(string p0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setWindowTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setWindowTitle(p0);
        }

        /// <summary>
        /// Method counterpart of the styleSheet property, calling a distinct COM member.
        /// </summary>
        public virtual void setStyleSheet(string p_styleSheet)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setStyleSheet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setStyleSheet(p_styleSheet);
        }

        /// <summary>
        /// Calls the hosted object's own focus method. It does not call the host control's Focus.
        /// </summary>
        public virtual void setFocus()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setFocus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setFocus();
        }

        /// <summary>
        /// Forwards the flag to the hosted object. The host control's Visible property is left
        /// unchanged.
        /// </summary>
        public virtual void setVisible(bool p_visible)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setVisible(p_visible);
        }

        /// <summary>
        /// Forwards to the COM show method with no arguments.
        /// </summary>
        public virtual void show()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("show", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.show();
        }

        /// <summary>
        /// AxHost calls this to hook up events. It relies on ocx already being set by
        /// AttachInterfaces, because the cookie connects to that object.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // A new multicaster is created with this instance, so it can reach the RaiseOn
                // methods.
                this.eventMulticaster = new AxQPdfViewEventMulticaster(this);
                // The three-argument ConnectionPointCookie finds the IQPdfViewEvents connection
                // point on ocx and registers the multicaster there, throwing if it cannot. A throw
                // is swallowed below, which leaves cookie unset and the .NET events silent.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(QPdfViewLib.IQPdfViewEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to unhook the event sink that CreateSink connected.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws on the null field, and the
                // catch below absorbs that as well.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists. This is the only place ocx is
        /// assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast fails if it does not
                // implement IQPdfView. Because the catch ignores that failure, ocx stays null and
                // each later call throws InvalidActiveXStateException.
                this.ocx = ((QPdfViewLib.IQPdfView)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Raises destroyed_1 with the given sender and arguments. With no handlers attached, the
        /// field is null and the call does nothing.
        /// </summary>
        internal void RaiseOndestroyed_1(object sender, System.EventArgs e)
        {
            if ((this.destroyed_1 != null))
            {
                this.destroyed_1(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and typed argument to objectNameChanged handlers, and does nothing
        /// when none are attached.
        /// </summary>
        internal void RaiseOnobjectNameChanged(object sender, IQPdfViewEvents_objectNameChangedEvent e)
        {
            if ((this.objectNameChanged != null))
            {
                this.objectNameChanged(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and typed argument to windowTitleChanged handlers, and does nothing
        /// when none are attached.
        /// </summary>
        internal void RaiseOnwindowTitleChanged(object sender, IQPdfViewEvents_windowTitleChangedEvent e)
        {
            if ((this.windowTitleChanged != null))
            {
                this.windowTitleChanged(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and typed argument to windowIconTextChanged handlers, and does nothing
        /// when none are attached.
        /// </summary>
        internal void RaiseOnwindowIconTextChanged(object sender, IQPdfViewEvents_windowIconTextChangedEvent e)
        {
            if ((this.windowIconTextChanged != null))
            {
                this.windowIconTextChanged(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and typed argument to customContextMenuRequested handlers, and does
        /// nothing when none are attached.
        /// </summary>
        internal void RaiseOncustomContextMenuRequested(object sender, IQPdfViewEvents_customContextMenuRequestedEvent e)
        {
            if ((this.customContextMenuRequested != null))
            {
                this.customContextMenuRequested(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and typed argument to openFileEvent handlers, and does nothing when
        /// none are attached. It is internal, so only code in this assembly can raise the event.
        /// </summary>
        internal void RaiseOnopenFileEvent(object sender, IQPdfViewEvents_openFileEvent e)
        {
            if ((this.openFileEvent != null))
            {
                this.openFileEvent(sender, e);
            }
        }
    }
}

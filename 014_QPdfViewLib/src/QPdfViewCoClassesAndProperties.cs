namespace QPdfViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("BB1AD0C1-6125-41C8-9556-96702345FEF2")]
    [CoClass(typeof(QPdfViewClass))]
    public interface QPdfView : IQPdfView, IQPdfViewEvents_Event
    {
    }

    [ComImport]
    [Guid("DEC0BC99-D013-4159-B911-9B11DD5B5DD1")]
    [CoClass(typeof(UkeyAdapterClass))]
    public interface UkeyAdapter : IUkeyAdapter, IUkeyAdapterEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(IQPdfViewEvents), typeof(IQPdfViewEvents_EventProvider))]
    public interface IQPdfViewEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(IUkeyAdapterEvents), typeof(IUkeyAdapterEvents_EventProvider))]
    public interface IUkeyAdapterEvents_Event
    {
    }

    // The control's Qt properties, with the names, types and DispIds that AxQPdfView reads and writes.
    public partial interface IQPdfView
    {
        [DispId(1)]
        bool modal
        {
            get;
        }

        [DispId(3)]
        bool enabled
        {
            get;
            set;
        }

        [DispId(4)]
        QRect normalGeometry
        {
            get;
        }

        [DispId(5)]
        int x
        {
            get;
        }

        [DispId(6)]
        int y
        {
            get;
        }

        [DispId(7)]
        int width
        {
            get;
        }

        [DispId(8)]
        int height
        {
            get;
        }

        [DispId(10)]
        int minimumWidth
        {
            get;
            set;
        }

        [DispId(11)]
        int minimumHeight
        {
            get;
            set;
        }

        [DispId(12)]
        int maximumWidth
        {
            get;
            set;
        }

        [DispId(13)]
        int maximumHeight
        {
            get;
            set;
        }

        [DispId(15)]
        stdole.IFontDisp font
        {
            get;
            set;
        }

        [DispId(16)]
        MousePointer cursor
        {
            get;
            set;
        }

        [DispId(17)]
        bool mouseTracking
        {
            get;
            set;
        }

        [DispId(18)]
        bool tabletTracking
        {
            get;
            set;
        }

        [DispId(19)]
        FocusPolicy FocusPolicy
        {
            get;
            set;
        }

        [DispId(21)]
        bool updatesEnabled
        {
            get;
            set;
        }

        [DispId(22)]
        bool maximized
        {
            get;
        }

        [DispId(23)]
        bool fullScreen
        {
            get;
        }

        [DispId(24)]
        bool acceptDrops
        {
            get;
            set;
        }

        [DispId(25)]
        string windowTitle
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(27)]
        string windowIconText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(28)]
        bool windowModified
        {
            get;
            set;
        }

        [DispId(29)]
        string toolTip
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(30)]
        int toolTipDuration
        {
            get;
            set;
        }

        [DispId(31)]
        string statusTip
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(32)]
        string whatsThis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(33)]
        string accessibleName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(34)]
        string accessibleDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(36)]
        bool autoFillBackground
        {
            get;
            set;
        }

        [DispId(37)]
        string styleSheet
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(39)]
        string windowFilePath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    public partial class QPdfViewClass
    {
        [DispId(1)]
        public virtual extern bool modal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        public virtual extern bool enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(4)]
        public virtual extern QRect normalGeometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(5)]
        public virtual extern int x
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(6)]
        public virtual extern int y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(7)]
        public virtual extern int width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8)]
        public virtual extern int height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        public virtual extern int minimumWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(11)]
        public virtual extern int minimumHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(12)]
        public virtual extern int maximumWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(13)]
        public virtual extern int maximumHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(15)]
        public virtual extern stdole.IFontDisp font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(16)]
        public virtual extern MousePointer cursor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(17)]
        public virtual extern bool mouseTracking
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(18)]
        public virtual extern bool tabletTracking
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(19)]
        public virtual extern FocusPolicy FocusPolicy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(21)]
        public virtual extern bool updatesEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(22)]
        public virtual extern bool maximized
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(23)]
        public virtual extern bool fullScreen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(24)]
        public virtual extern bool acceptDrops
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(25)]
        public virtual extern string windowTitle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(27)]
        public virtual extern string windowIconText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(28)]
        public virtual extern bool windowModified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(29)]
        public virtual extern string toolTip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(30)]
        public virtual extern int toolTipDuration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(31)]
        public virtual extern string statusTip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(32)]
        public virtual extern string whatsThis
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(33)]
        public virtual extern string accessibleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(34)]
        public virtual extern string accessibleDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(36)]
        public virtual extern bool autoFillBackground
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(37)]
        public virtual extern string styleSheet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(39)]
        public virtual extern string windowFilePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    internal sealed partial class IQPdfViewEvents_EventProvider
    {
        // The teardown that Dispose runs: unadvises every sink still connected and releases the
        // connection point.
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        m_ConnectionPoint.Unadvise(((IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IUkeyAdapterEvents_EventProvider
    {
        // The teardown that Dispose runs: unadvises every sink still connected and releases the
        // connection point.
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        m_ConnectionPoint.Unadvise(((IUkeyAdapterEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

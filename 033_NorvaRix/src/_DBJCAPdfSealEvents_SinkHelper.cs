/*
 * Receives calls from the COM event source through the _DBJCAPdfSealEvents interface and forwards
 * each to its matching delegate field, doing nothing when that field is null. The event provider
 * creates one helper per added handler and fills a single delegate slot plus the cookie. So each
 * helper it creates forwards one event kind and ignores the other five.
 */
namespace NorvaRix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden hides the class in type-library browsing, and ClassInterfaceType.None generates no
    /// class interface. COM therefore reaches it only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DBJCAPdfSealEvents_SinkHelper : _DBJCAPdfSealEvents
    {
        
        public _DBJCAPdfSealEvents_PdfPosSignedEventEventHandler m_PdfPosSignedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfSignedEventEventHandler m_PdfSignedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfRemovedEventEventHandler m_PdfRemovedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfVerifyEventEventHandler m_PdfVerifyEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEventHandler m_PdfGetOrgSignPdfHashEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler m_PdfParallelSignedEventDelegate;
        
        /// <summary>
        /// Cookie returned by Advise; the provider passes it to Unadvise to disconnect this helper.
        /// It is zero until set after Advise.
        /// </summary>
        public int m_dwCookie;
        
        public void PdfPosSignedEvent()
        {
            if ((this.m_PdfPosSignedEventDelegate != null))
            {
                this.m_PdfPosSignedEventDelegate();
            }
        }
        
        public void PdfSignedEvent(int a)
        {
            if ((this.m_PdfSignedEventDelegate != null))
            {
                this.m_PdfSignedEventDelegate(a);
            }
        }
        
        public void PdfRemovedEvent(int a)
        {
            if ((this.m_PdfRemovedEventDelegate != null))
            {
                this.m_PdfRemovedEventDelegate(a);
            }
        }
        
        public void PdfVerifyEvent(int a)
        {
            if ((this.m_PdfVerifyEventDelegate != null))
            {
                this.m_PdfVerifyEventDelegate(a);
            }
        }
        
        public void PdfGetOrgSignPdfHashEvent()
        {
            if ((this.m_PdfGetOrgSignPdfHashEventDelegate != null))
            {
                this.m_PdfGetOrgSignPdfHashEventDelegate();
            }
        }
        
        public void PdfParallelSignedEvent(string a)
        {
            if ((this.m_PdfParallelSignedEventDelegate != null))
            {
                this.m_PdfParallelSignedEventDelegate(a);
            }
        }
        
        internal _DBJCAPdfSealEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PdfPosSignedEventDelegate = null;
            this.m_PdfSignedEventDelegate = null;
            this.m_PdfRemovedEventDelegate = null;
            this.m_PdfVerifyEventDelegate = null;
            this.m_PdfGetOrgSignPdfHashEventDelegate = null;
            this.m_PdfParallelSignedEventDelegate = null;
        }
    }
}

/*
 * Receives calls on the COM event interface and forwards each one to its delegate when that
 * delegate is set. The event provider creates one helper per registered handler, fills one
 * delegate field and records the advise cookie in m_dwCookie so the connection can later be
 * removed.
 */
using System.Runtime.InteropServices;

namespace NorvaRix
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM reaches the helper only through
    /// the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]  
    public sealed class _DBJCAPdfSealEvents_SinkHelper : _DBJCAPdfSealEvents
    {
        public _DBJCAPdfSealEvents_PdfSignedEventEventHandler m_PdfSignedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfRemovedEventEventHandler m_PdfRemovedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfVerifyEventEventHandler m_PdfVerifyEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler m_PdfParallelSignedEventDelegate;
        
        /// <summary>
        /// Advise cookie; it stays 0 until the provider stores the value that Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        public void PdfSignedEvent(int A_1)
        {
            if (m_PdfSignedEventDelegate != null)
            {
                m_PdfSignedEventDelegate(A_1);
            }
            return;
        }
        
        public void PdfRemovedEvent(int A_1)
        {
            if (m_PdfRemovedEventDelegate != null)
            {
                m_PdfRemovedEventDelegate(A_1);
            }
            return;
        }
        
        public void PdfVerifyEvent(int A_1)
        {
            if (m_PdfVerifyEventDelegate != null)
            {
                m_PdfVerifyEventDelegate(A_1);
            }
            return;
        }
        
        /// <summary>
        /// Unlike the other three events, this one carries a string argument.
        /// </summary>
        public void PdfParallelSignedEvent(string A_1)
        {
            if (m_PdfParallelSignedEventDelegate != null)
            {
                m_PdfParallelSignedEventDelegate(A_1);
            }
            return;
        }
        
        internal _DBJCAPdfSealEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PdfSignedEventDelegate = null;
            m_PdfRemovedEventDelegate = null;
            m_PdfVerifyEventDelegate = null;
            m_PdfParallelSignedEventDelegate = null;
        }
    }
}

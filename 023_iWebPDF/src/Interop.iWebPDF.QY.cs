/*
 * Receives event calls defined by the IPDFReaderEvents interface and forwards each one to a
 * matching delegate held in a public field. Code in the same assembly creates the object, since
 * the constructor is internal, and assigns handlers to whichever delegate fields it needs. Every
 * event method then checks its own field and invokes it with the arguments unchanged. Events whose
 * field is still null are dropped without error. The integer cookie field is extra shared state
 * kept next to the delegates, and the shown code only clears it.
 */
namespace iWebPDF
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// see the object only through the interfaces it implements, here IPDFReaderEvents. FHidden
    /// marks the type as hidden in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None),
     System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),
    ]
    public sealed class IPDFReaderEvents_SinkHelper : IPDFReaderEvents
    {
        /// <summary>
        /// There is one delegate field per event method, and each stays null until a handler is
        /// assigned. Assigning with = replaces any earlier handler, while += on the field adds to
        /// the invocation list so several handlers run in turn.
        /// </summary>
        public IPDFReaderEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IPDFReaderEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IPDFReaderEvents_OnStatusEventHandler m_OnStatusDelegate;
        public IPDFReaderEvents_AfterOpenFileEventHandler m_AfterOpenFileDelegate;
        public IPDFReaderEvents_AfterCloseFileEventHandler m_AfterCloseFileDelegate;
        public IPDFReaderEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
        public IPDFReaderEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
        public IPDFReaderEvents_OnModSignatureEventHandler m_OnModSignatureDelegate;
        public IPDFReaderEvents_OnMenuClickEventHandler m_OnMenuClickDelegate;
        public IPDFReaderEvents_OnToolsClickEventHandler m_OnToolsClickDelegate;
        public IPDFReaderEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate;
        public IPDFReaderEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IPDFReaderEvents_OnSnapShotEventHandler m_OnSnapShotDelegate;
        public IPDFReaderEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate;
        public IPDFReaderEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate;
        public IPDFReaderEvents_AfterUpdateCommentInfoEventHandler m_AfterUpdateCommentInfoDelegate;
        public IPDFReaderEvents_AfterDelCommentEventHandler m_AfterDelCommentDelegate;
        public IPDFReaderEvents_OnViewChangeEventHandler m_OnViewChangeDelegate;
        public IPDFReaderEvents_OnPrintStartEventHandler m_OnPrintStartDelegate;
        public IPDFReaderEvents_OnPrintCancelEventHandler m_OnPrintCancelDelegate;
        public IPDFReaderEvents_AfterControlReadyEventHandler m_AfterControlReadyDelegate;
        public IPDFReaderEvents_AfterAddCommentEventHandler m_AfterAddCommentDelegate;

        /// <summary>
        /// The constructor sets this to zero, and the shown code never reads or writes it anywhere
        /// else, so its meaning comes from whatever caller sets it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every method below follows the same pattern: a null field means nobody subscribed, and
        /// the call returns without doing anything instead of throwing NullReferenceException.
        /// </summary>
        public void OnCreate()
        {
            if (m_OnCreateDelegate != null) m_OnCreateDelegate();
        }

        public void OnDestroy()
        {
            if (m_OnDestroyDelegate != null) m_OnDestroyDelegate();
        }

        /// <summary>
        /// The string argument is passed through untouched, null included, so handlers must accept
        /// whatever the event source sends.
        /// </summary>
        public void OnStatus(string A_1)
        {
            if (m_OnStatusDelegate != null) m_OnStatusDelegate(A_1);
        }

        public void AfterOpenFile()
        {
            if (m_AfterOpenFileDelegate != null) m_AfterOpenFileDelegate();
        }

        public void AfterCloseFile()
        {
            if (m_AfterCloseFileDelegate != null) m_AfterCloseFileDelegate();
        }

        public void AfterSignPDF(int A_1)
        {
            if (m_AfterSignPDFDelegate != null) m_AfterSignPDFDelegate(A_1);
        }

        public void AfterDelSignature(int A_1)
        {
            if (m_AfterDelSignatureDelegate != null) m_AfterDelSignatureDelegate(A_1);
        }

        /// <summary>
        /// Events with two arguments keep their parameter order: A_1 goes first and A_2 second,
        /// matching the delegate's signature.
        /// </summary>
        public void OnModSignature(int A_1, bool A_2)
        {
            if (m_OnModSignatureDelegate != null) m_OnModSignatureDelegate(A_1, A_2);
        }

        public void OnMenuClick(int A_1, string A_2)
        {
            if (m_OnMenuClickDelegate != null) m_OnMenuClickDelegate(A_1, A_2);
        }

        public void OnToolsClick(int A_1, string A_2)
        {
            if (m_OnToolsClickDelegate != null) m_OnToolsClickDelegate(A_1, A_2);
        }

        public void OnPageNoChange(int A_1)
        {
            if (m_OnPageNoChangeDelegate != null) m_OnPageNoChangeDelegate(A_1);
        }

        public void OnKeyPress(int A_1, int A_2)
        {
            if (m_OnKeyPressDelegate != null) m_OnKeyPressDelegate(A_1, A_2);
        }

        public void OnSnapShot()
        {
            if (m_OnSnapShotDelegate != null) m_OnSnapShotDelegate();
        }

        public void OnWebOpenAfter()
        {
            if (m_OnWebOpenAfterDelegate != null) m_OnWebOpenAfterDelegate();
        }

        public void OnWebSaveAfter()
        {
            if (m_OnWebSaveAfterDelegate != null) m_OnWebSaveAfterDelegate();
        }

        public void AfterUpdateCommentInfo()
        {
            if (m_AfterUpdateCommentInfoDelegate != null) m_AfterUpdateCommentInfoDelegate();
        }

        public void AfterDelComment()
        {
            if (m_AfterDelCommentDelegate != null) m_AfterDelCommentDelegate();
        }

        public void OnViewChange()
        {
            if (m_OnViewChangeDelegate != null) m_OnViewChangeDelegate();
        }

        public void OnPrintStart()
        {
            if (m_OnPrintStartDelegate != null) m_OnPrintStartDelegate();
        }

        public void OnPrintCancel()
        {
            if (m_OnPrintCancelDelegate != null) m_OnPrintCancelDelegate();
        }

        public void AfterControlReady()
        {
            if (m_AfterControlReadyDelegate != null) m_AfterControlReadyDelegate();
        }

        /// <summary>
        /// This is the last of the event methods. A new event added to the interface needs its own
        /// method here, and by the same pattern a matching delegate field above and a null
        /// assignment in the constructor.
        /// </summary>
        public void AfterAddComment()
        {
            if (m_AfterAddCommentDelegate != null) m_AfterAddCommentDelegate();
        }

        /// <summary>
        /// Because the constructor is internal, only code inside this assembly can create a sink.
        /// </summary>
        internal IPDFReaderEvents_SinkHelper()
        {
            // Each field is set explicitly even though the runtime already zeroes the fields of a
            // new object. The end state is the same either way: no handlers and a cookie of 0.
            m_dwCookie = 0;
            m_OnCreateDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnStatusDelegate = null;
            m_AfterOpenFileDelegate = null;
            m_AfterCloseFileDelegate = null;
            m_AfterSignPDFDelegate = null;
            m_AfterDelSignatureDelegate = null;
            m_OnModSignatureDelegate = null;
            m_OnMenuClickDelegate = null;
            m_OnToolsClickDelegate = null;
            m_OnPageNoChangeDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnSnapShotDelegate = null;
            m_OnWebOpenAfterDelegate = null;
            m_OnWebSaveAfterDelegate = null;
            m_AfterUpdateCommentInfoDelegate = null;
            m_AfterDelCommentDelegate = null;
            m_OnViewChangeDelegate = null;
            m_OnPrintStartDelegate = null;
            m_OnPrintCancelDelegate = null;
            m_AfterControlReadyDelegate = null;
            m_AfterAddCommentDelegate = null;
        }
    }
}

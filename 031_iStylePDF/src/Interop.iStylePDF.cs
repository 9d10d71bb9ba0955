namespace iStylePDF
{
    using System;
    using System.Runtime.InteropServices;

    // The application control's dispatch interface, with the members that AxiStylePDF.AxSPApplication
    // calls: the property DispIds are those of AxSPApplication's attributes; the methods' DispIds and the
    // interface's IID are not in the code and are left off.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISPApplication
    {
        [DispId(1)]
        ISPDocuments Documents { get; }

        [DispId(2)]
        string Version { get; }

        [DispId(3)]
        ISPCommandBars CommandBars { get; }

        [DispId(4)]
        ISPCOMAddins COMAddins { get; }

        [DispId(5)]
        ISPImages Images { get; }

        [DispId(6)]
        ISPCursors Cursors { get; }

        [DispId(7)]
        ISPOptions Options { get; }

        [DispId(8)]
        bool FullScreen { get; set; }

        [DispId(10)]
        ISPTools Tools { get; }

        [DispId(14)]
        bool Visible { get; set; }

        [DispId(16)]
        ISPHttpClient HttpClient { get; }

        [DispId(17)]
        int Window { get; }

        [DispId(18)]
        ISPLicense License { get; }

        [DispId(21)]
        ISPFtpClient FtpClient { get; }

        [DispId(22)]
        string TempPath { get; }

        [DispId(23)]
        ISPSystemInfo SystemInfo { get; }

        [DispId(25)]
        int SaveRight { get; set; }

        [DispId(26)]
        int PrintRight { get; set; }

        [DispId(27)]
        object iWebPDFFun { get; set; }

        [DispId(28)]
        ISPPanes MainPanes { get; set; }

        [DispId(40)]
        string DefaultFileName { get; set; }

        [DispId(44)]
        bool EnabledCopy { get; set; }

        [DispId(46)]
        SPPrintDialog PrintDialog { get; }

        void Fire_iWebPDFStatusEvent(string status);

        void Fire_iWebPDFAddSignatureEvent(int nIndex);

        void Fire_iWebPDFDelSignatureEvent(int nIndex);

        void Fire_iWebPDFModSignatureEvent(int nIndex, int effect);

        void Fire_iWebPDFToolsClickEvent(int nIndex, string caption);

        void Fire_iWebPDFMenuClickEvent(int nIndex, string caption);

        void Fire_iWebPDFKeyPressEvent(int key, int shift);

        void Fire_iWebPDFWebOpenAfterEvent();

        void Fire_iWebPDFWebSaveAfterEvent();

        void Fire_iWebPDFPostilFinishEvent();

        void Fire_iWebPDFPostilCancelEvent();

        int AppendHideKeywords(string pVal);

        void EnabledHideKeywords(int lIndex, bool newVal);

        int ResetHideKeywords();

        void Fire_UIStateChangedEvent(uint ulState);

        string FindLanguageString(int lID, string bDefault);

        ISPPoint CreatePoint();

        ISPRect CreateRect();

        void FireAddinEvent(string eventName, object pAddin, uint wParam, uint lParam);

        int ShowMessage(string szMsg, int lType);

        int ExecuteURI(string szURI);

        int alert(string szMsg, [Optional] object nIcon, [Optional] object nType, [Optional] object cTitle, [Optional] object oDoc, [Optional] object oCheckbox);

        void UpdateUIState(uint ulState);
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPDocuments
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPCommandBars
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPCOMAddins
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPImages
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPCursors
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPOptions
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPTools
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPHttpClient
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPLicense
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPFtpClient
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPSystemInfo
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPPanes
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SPPrintDialog
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPPoint
    {
    }

    // Returned by ISPApplication; no code here calls its members.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISPRect
    {
    }

    // The application's event interface (its IID is the one the event provider looks its connection
    // point up by). Parameters are given only where the code shows them: the events that the wrapper
    // raises with EventArgs take none, and the iWebPDF-style events take those of the matching
    // Fire_* methods of ISPApplication. The code does not tell the other events' parameters, so they
    // are declared with none.
    [ComImport]
    [Guid("D64C07E6-DD2A-470C-A909-48B387C4352A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISPApplicationEvents
    {
        void OnPrintCancel();

        void OnFullScreen();

        void OnViewSize();

        void OnViewScrollChanged();

        void OnSendEndEvent();

        void OnRecvEndEvent();

        void OnToolBarStateChanged();

        void OnDocumentBeginPrint();

        void OnDocumentEndPrint();

        void OnDocumentBeginPrintPage();

        void OnDocumentEndPrintPage();

        void OnExecuteURI();

        void OnFieldJavaScriptAction();

        void OnPKCS1Signature();

        void OnBookmarkItemSelected();

        void OnAnnotAdd();

        void OnAnnotDel();

        void OnAnnotFinished();

        void OnSnapShotFinished();

        void OnUIStateChanged(uint ulState);

        void OnDocumentBeforeSave();

        void OnDocumentAfterSave();

        void OnStatus(string status);

        void OnOpen();

        void OnClose();

        void OnAddSignature(int nIndex);

        void OnDelSignature(int nIndex);

        void OnModSignature(int nIndex, int effect);

        void OnToolsClick(int nIndex, string caption);

        void OnMenuClick(int nIndex, string caption);

        void OnPageNoChange();

        void OnKeyPress(int key, int shift);

        void OnSnapShot();

        void OnWebOpenAfter();

        void OnWebSaveAfter();

        void OnPostilFinish();

        void OnPostilCancel();

        void OnPrintStart();

        void OnCommand();

        void OnViewLButtonDown();

        void OnViewLButtonUp();

        void OnViewRButtonDown();

        void OnViewRButtonUp();

        void OnViewMouseMove();

        void OnViewSetCursor();

        void OnViewContextMenu();

        void OnDocumentOpen();

        void OnDocumentChanged();

        void OnDocumentClose();

        void OnSwitchLanguage();

        void OnPaneChanged();

        void OnPaneClose();

        void OnToolChanged();

        void OnUpdateUIState();

        void OnViewLButtonDblClk();

        void OnViewPaint();

        void OnViewKeyDown();

        void OnViewChar();

        void OnViewKillFocus();

        void OnDocumentChanging();

        void OnViewKeyUp();

        void OnFieldLButtonDown();

        void OnFieldLButtonUp();

        void OnAddinEventInvoke();

        void OnPageCountChanged();

        void OnAttachmentCountChanged();

        void OnTimeStamp();

        void OnApplicationCreate();

        void OnApplicationDestroy();

        void OnApplicationSize();
    }

    public delegate void _ISPApplicationEvents_OnPrintCancelEventHandler();

    public delegate void _ISPApplicationEvents_OnFullScreenEventHandler();

    public delegate void _ISPApplicationEvents_OnViewSizeEventHandler();

    public delegate void _ISPApplicationEvents_OnViewScrollChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnSendEndEventEventHandler();

    public delegate void _ISPApplicationEvents_OnRecvEndEventEventHandler();

    public delegate void _ISPApplicationEvents_OnToolBarStateChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentEndPrintEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler();

    public delegate void _ISPApplicationEvents_OnExecuteURIEventHandler();

    public delegate void _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler();

    public delegate void _ISPApplicationEvents_OnPKCS1SignatureEventHandler();

    public delegate void _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler();

    public delegate void _ISPApplicationEvents_OnAnnotAddEventHandler();

    public delegate void _ISPApplicationEvents_OnAnnotDelEventHandler();

    public delegate void _ISPApplicationEvents_OnAnnotFinishedEventHandler();

    public delegate void _ISPApplicationEvents_OnSnapShotFinishedEventHandler();

    public delegate void _ISPApplicationEvents_OnUIStateChangedEventHandler(uint ulState);

    public delegate void _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentAfterSaveEventHandler();

    public delegate void _ISPApplicationEvents_OnStatusEventHandler(string status);

    public delegate void _ISPApplicationEvents_OnOpenEventHandler();

    public delegate void _ISPApplicationEvents_OnCloseEventHandler();

    public delegate void _ISPApplicationEvents_OnAddSignatureEventHandler(int nIndex);

    public delegate void _ISPApplicationEvents_OnDelSignatureEventHandler(int nIndex);

    public delegate void _ISPApplicationEvents_OnModSignatureEventHandler(int nIndex, int effect);

    public delegate void _ISPApplicationEvents_OnToolsClickEventHandler(int nIndex, string caption);

    public delegate void _ISPApplicationEvents_OnMenuClickEventHandler(int nIndex, string caption);

    public delegate void _ISPApplicationEvents_OnPageNoChangeEventHandler();

    public delegate void _ISPApplicationEvents_OnKeyPressEventHandler(int key, int shift);

    public delegate void _ISPApplicationEvents_OnSnapShotEventHandler();

    public delegate void _ISPApplicationEvents_OnWebOpenAfterEventHandler();

    public delegate void _ISPApplicationEvents_OnWebSaveAfterEventHandler();

    public delegate void _ISPApplicationEvents_OnPostilFinishEventHandler();

    public delegate void _ISPApplicationEvents_OnPostilCancelEventHandler();

    public delegate void _ISPApplicationEvents_OnPrintStartEventHandler();

    public delegate void _ISPApplicationEvents_OnCommandEventHandler();

    public delegate void _ISPApplicationEvents_OnViewLButtonDownEventHandler();

    public delegate void _ISPApplicationEvents_OnViewLButtonUpEventHandler();

    public delegate void _ISPApplicationEvents_OnViewRButtonDownEventHandler();

    public delegate void _ISPApplicationEvents_OnViewRButtonUpEventHandler();

    public delegate void _ISPApplicationEvents_OnViewMouseMoveEventHandler();

    public delegate void _ISPApplicationEvents_OnViewSetCursorEventHandler();

    public delegate void _ISPApplicationEvents_OnViewContextMenuEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentOpenEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentCloseEventHandler();

    public delegate void _ISPApplicationEvents_OnSwitchLanguageEventHandler();

    public delegate void _ISPApplicationEvents_OnPaneChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnPaneCloseEventHandler();

    public delegate void _ISPApplicationEvents_OnToolChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnUpdateUIStateEventHandler();

    public delegate void _ISPApplicationEvents_OnViewLButtonDblClkEventHandler();

    public delegate void _ISPApplicationEvents_OnViewPaintEventHandler();

    public delegate void _ISPApplicationEvents_OnViewKeyDownEventHandler();

    public delegate void _ISPApplicationEvents_OnViewCharEventHandler();

    public delegate void _ISPApplicationEvents_OnViewKillFocusEventHandler();

    public delegate void _ISPApplicationEvents_OnDocumentChangingEventHandler();

    public delegate void _ISPApplicationEvents_OnViewKeyUpEventHandler();

    public delegate void _ISPApplicationEvents_OnFieldLButtonDownEventHandler();

    public delegate void _ISPApplicationEvents_OnFieldLButtonUpEventHandler();

    public delegate void _ISPApplicationEvents_OnAddinEventInvokeEventHandler();

    public delegate void _ISPApplicationEvents_OnPageCountChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnAttachmentCountChangedEventHandler();

    public delegate void _ISPApplicationEvents_OnTimeStampEventHandler();

    public delegate void _ISPApplicationEvents_OnApplicationCreateEventHandler();

    public delegate void _ISPApplicationEvents_OnApplicationDestroyEventHandler();

    public delegate void _ISPApplicationEvents_OnApplicationSizeEventHandler();

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_ISPApplicationEvents), typeof(_ISPApplicationEvents_EventProvider))]
    public interface _ISPApplicationEvents_Event
    {
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISPApplicationEvents_SinkHelper : _ISPApplicationEvents
    {
        public _ISPApplicationEvents_OnPrintCancelEventHandler m_OnPrintCancelDelegate;
        public _ISPApplicationEvents_OnFullScreenEventHandler m_OnFullScreenDelegate;
        public _ISPApplicationEvents_OnViewSizeEventHandler m_OnViewSizeDelegate;
        public _ISPApplicationEvents_OnViewScrollChangedEventHandler m_OnViewScrollChangedDelegate;
        public _ISPApplicationEvents_OnSendEndEventEventHandler m_OnSendEndEventDelegate;
        public _ISPApplicationEvents_OnRecvEndEventEventHandler m_OnRecvEndEventDelegate;
        public _ISPApplicationEvents_OnToolBarStateChangedEventHandler m_OnToolBarStateChangedDelegate;
        public _ISPApplicationEvents_OnDocumentBeginPrintEventHandler m_OnDocumentBeginPrintDelegate;
        public _ISPApplicationEvents_OnDocumentEndPrintEventHandler m_OnDocumentEndPrintDelegate;
        public _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler m_OnDocumentBeginPrintPageDelegate;
        public _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler m_OnDocumentEndPrintPageDelegate;
        public _ISPApplicationEvents_OnExecuteURIEventHandler m_OnExecuteURIDelegate;
        public _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler m_OnFieldJavaScriptActionDelegate;
        public _ISPApplicationEvents_OnPKCS1SignatureEventHandler m_OnPKCS1SignatureDelegate;
        public _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler m_OnBookmarkItemSelectedDelegate;
        public _ISPApplicationEvents_OnAnnotAddEventHandler m_OnAnnotAddDelegate;
        public _ISPApplicationEvents_OnAnnotDelEventHandler m_OnAnnotDelDelegate;
        public _ISPApplicationEvents_OnAnnotFinishedEventHandler m_OnAnnotFinishedDelegate;
        public _ISPApplicationEvents_OnSnapShotFinishedEventHandler m_OnSnapShotFinishedDelegate;
        public _ISPApplicationEvents_OnUIStateChangedEventHandler m_OnUIStateChangedDelegate;
        public _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler m_OnDocumentBeforeSaveDelegate;
        public _ISPApplicationEvents_OnDocumentAfterSaveEventHandler m_OnDocumentAfterSaveDelegate;
        public _ISPApplicationEvents_OnStatusEventHandler m_OnStatusDelegate;
        public _ISPApplicationEvents_OnOpenEventHandler m_OnOpenDelegate;
        public _ISPApplicationEvents_OnCloseEventHandler m_OnCloseDelegate;
        public _ISPApplicationEvents_OnAddSignatureEventHandler m_OnAddSignatureDelegate;
        public _ISPApplicationEvents_OnDelSignatureEventHandler m_OnDelSignatureDelegate;
        public _ISPApplicationEvents_OnModSignatureEventHandler m_OnModSignatureDelegate;
        public _ISPApplicationEvents_OnToolsClickEventHandler m_OnToolsClickDelegate;
        public _ISPApplicationEvents_OnMenuClickEventHandler m_OnMenuClickDelegate;
        public _ISPApplicationEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate;
        public _ISPApplicationEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public _ISPApplicationEvents_OnSnapShotEventHandler m_OnSnapShotDelegate;
        public _ISPApplicationEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate;
        public _ISPApplicationEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate;
        public _ISPApplicationEvents_OnPostilFinishEventHandler m_OnPostilFinishDelegate;
        public _ISPApplicationEvents_OnPostilCancelEventHandler m_OnPostilCancelDelegate;
        public _ISPApplicationEvents_OnPrintStartEventHandler m_OnPrintStartDelegate;
        public _ISPApplicationEvents_OnCommandEventHandler m_OnCommandDelegate;
        public _ISPApplicationEvents_OnViewLButtonDownEventHandler m_OnViewLButtonDownDelegate;
        public _ISPApplicationEvents_OnViewLButtonUpEventHandler m_OnViewLButtonUpDelegate;
        public _ISPApplicationEvents_OnViewRButtonDownEventHandler m_OnViewRButtonDownDelegate;
        public _ISPApplicationEvents_OnViewRButtonUpEventHandler m_OnViewRButtonUpDelegate;
        public _ISPApplicationEvents_OnViewMouseMoveEventHandler m_OnViewMouseMoveDelegate;
        public _ISPApplicationEvents_OnViewSetCursorEventHandler m_OnViewSetCursorDelegate;
        public _ISPApplicationEvents_OnViewContextMenuEventHandler m_OnViewContextMenuDelegate;
        public _ISPApplicationEvents_OnDocumentOpenEventHandler m_OnDocumentOpenDelegate;
        public _ISPApplicationEvents_OnDocumentChangedEventHandler m_OnDocumentChangedDelegate;
        public _ISPApplicationEvents_OnDocumentCloseEventHandler m_OnDocumentCloseDelegate;
        public _ISPApplicationEvents_OnSwitchLanguageEventHandler m_OnSwitchLanguageDelegate;
        public _ISPApplicationEvents_OnPaneChangedEventHandler m_OnPaneChangedDelegate;
        public _ISPApplicationEvents_OnPaneCloseEventHandler m_OnPaneCloseDelegate;
        public _ISPApplicationEvents_OnToolChangedEventHandler m_OnToolChangedDelegate;
        public _ISPApplicationEvents_OnUpdateUIStateEventHandler m_OnUpdateUIStateDelegate;
        public _ISPApplicationEvents_OnViewLButtonDblClkEventHandler m_OnViewLButtonDblClkDelegate;
        public _ISPApplicationEvents_OnViewPaintEventHandler m_OnViewPaintDelegate;
        public _ISPApplicationEvents_OnViewKeyDownEventHandler m_OnViewKeyDownDelegate;
        public _ISPApplicationEvents_OnViewCharEventHandler m_OnViewCharDelegate;
        public _ISPApplicationEvents_OnViewKillFocusEventHandler m_OnViewKillFocusDelegate;
        public _ISPApplicationEvents_OnDocumentChangingEventHandler m_OnDocumentChangingDelegate;
        public _ISPApplicationEvents_OnViewKeyUpEventHandler m_OnViewKeyUpDelegate;
        public _ISPApplicationEvents_OnFieldLButtonDownEventHandler m_OnFieldLButtonDownDelegate;
        public _ISPApplicationEvents_OnFieldLButtonUpEventHandler m_OnFieldLButtonUpDelegate;
        public _ISPApplicationEvents_OnAddinEventInvokeEventHandler m_OnAddinEventInvokeDelegate;
        public _ISPApplicationEvents_OnPageCountChangedEventHandler m_OnPageCountChangedDelegate;
        public _ISPApplicationEvents_OnAttachmentCountChangedEventHandler m_OnAttachmentCountChangedDelegate;
        public _ISPApplicationEvents_OnTimeStampEventHandler m_OnTimeStampDelegate;
        public _ISPApplicationEvents_OnApplicationCreateEventHandler m_OnApplicationCreateDelegate;
        public _ISPApplicationEvents_OnApplicationDestroyEventHandler m_OnApplicationDestroyDelegate;
        public _ISPApplicationEvents_OnApplicationSizeEventHandler m_OnApplicationSizeDelegate;

        public int m_dwCookie;

        internal _ISPApplicationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPrintCancelDelegate = null;
            m_OnFullScreenDelegate = null;
            m_OnViewSizeDelegate = null;
            m_OnViewScrollChangedDelegate = null;
            m_OnSendEndEventDelegate = null;
            m_OnRecvEndEventDelegate = null;
            m_OnToolBarStateChangedDelegate = null;
            m_OnDocumentBeginPrintDelegate = null;
            m_OnDocumentEndPrintDelegate = null;
            m_OnDocumentBeginPrintPageDelegate = null;
            m_OnDocumentEndPrintPageDelegate = null;
            m_OnExecuteURIDelegate = null;
            m_OnFieldJavaScriptActionDelegate = null;
            m_OnPKCS1SignatureDelegate = null;
            m_OnBookmarkItemSelectedDelegate = null;
            m_OnAnnotAddDelegate = null;
            m_OnAnnotDelDelegate = null;
            m_OnAnnotFinishedDelegate = null;
            m_OnSnapShotFinishedDelegate = null;
            m_OnUIStateChangedDelegate = null;
            m_OnDocumentBeforeSaveDelegate = null;
            m_OnDocumentAfterSaveDelegate = null;
            m_OnStatusDelegate = null;
            m_OnOpenDelegate = null;
            m_OnCloseDelegate = null;
            m_OnAddSignatureDelegate = null;
            m_OnDelSignatureDelegate = null;
            m_OnModSignatureDelegate = null;
            m_OnToolsClickDelegate = null;
            m_OnMenuClickDelegate = null;
            m_OnPageNoChangeDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnSnapShotDelegate = null;
            m_OnWebOpenAfterDelegate = null;
            m_OnWebSaveAfterDelegate = null;
            m_OnPostilFinishDelegate = null;
            m_OnPostilCancelDelegate = null;
            m_OnPrintStartDelegate = null;
            m_OnCommandDelegate = null;
            m_OnViewLButtonDownDelegate = null;
            m_OnViewLButtonUpDelegate = null;
            m_OnViewRButtonDownDelegate = null;
            m_OnViewRButtonUpDelegate = null;
            m_OnViewMouseMoveDelegate = null;
            m_OnViewSetCursorDelegate = null;
            m_OnViewContextMenuDelegate = null;
            m_OnDocumentOpenDelegate = null;
            m_OnDocumentChangedDelegate = null;
            m_OnDocumentCloseDelegate = null;
            m_OnSwitchLanguageDelegate = null;
            m_OnPaneChangedDelegate = null;
            m_OnPaneCloseDelegate = null;
            m_OnToolChangedDelegate = null;
            m_OnUpdateUIStateDelegate = null;
            m_OnViewLButtonDblClkDelegate = null;
            m_OnViewPaintDelegate = null;
            m_OnViewKeyDownDelegate = null;
            m_OnViewCharDelegate = null;
            m_OnViewKillFocusDelegate = null;
            m_OnDocumentChangingDelegate = null;
            m_OnViewKeyUpDelegate = null;
            m_OnFieldLButtonDownDelegate = null;
            m_OnFieldLButtonUpDelegate = null;
            m_OnAddinEventInvokeDelegate = null;
            m_OnPageCountChangedDelegate = null;
            m_OnAttachmentCountChangedDelegate = null;
            m_OnTimeStampDelegate = null;
            m_OnApplicationCreateDelegate = null;
            m_OnApplicationDestroyDelegate = null;
            m_OnApplicationSizeDelegate = null;
        }

        public void OnPrintCancel()
        {
            if (m_OnPrintCancelDelegate != null)
            {
                m_OnPrintCancelDelegate();
            }
        }

        public void OnFullScreen()
        {
            if (m_OnFullScreenDelegate != null)
            {
                m_OnFullScreenDelegate();
            }
        }

        public void OnViewSize()
        {
            if (m_OnViewSizeDelegate != null)
            {
                m_OnViewSizeDelegate();
            }
        }

        public void OnViewScrollChanged()
        {
            if (m_OnViewScrollChangedDelegate != null)
            {
                m_OnViewScrollChangedDelegate();
            }
        }

        public void OnSendEndEvent()
        {
            if (m_OnSendEndEventDelegate != null)
            {
                m_OnSendEndEventDelegate();
            }
        }

        public void OnRecvEndEvent()
        {
            if (m_OnRecvEndEventDelegate != null)
            {
                m_OnRecvEndEventDelegate();
            }
        }

        public void OnToolBarStateChanged()
        {
            if (m_OnToolBarStateChangedDelegate != null)
            {
                m_OnToolBarStateChangedDelegate();
            }
        }

        public void OnDocumentBeginPrint()
        {
            if (m_OnDocumentBeginPrintDelegate != null)
            {
                m_OnDocumentBeginPrintDelegate();
            }
        }

        public void OnDocumentEndPrint()
        {
            if (m_OnDocumentEndPrintDelegate != null)
            {
                m_OnDocumentEndPrintDelegate();
            }
        }

        public void OnDocumentBeginPrintPage()
        {
            if (m_OnDocumentBeginPrintPageDelegate != null)
            {
                m_OnDocumentBeginPrintPageDelegate();
            }
        }

        public void OnDocumentEndPrintPage()
        {
            if (m_OnDocumentEndPrintPageDelegate != null)
            {
                m_OnDocumentEndPrintPageDelegate();
            }
        }

        public void OnExecuteURI()
        {
            if (m_OnExecuteURIDelegate != null)
            {
                m_OnExecuteURIDelegate();
            }
        }

        public void OnFieldJavaScriptAction()
        {
            if (m_OnFieldJavaScriptActionDelegate != null)
            {
                m_OnFieldJavaScriptActionDelegate();
            }
        }

        public void OnPKCS1Signature()
        {
            if (m_OnPKCS1SignatureDelegate != null)
            {
                m_OnPKCS1SignatureDelegate();
            }
        }

        public void OnBookmarkItemSelected()
        {
            if (m_OnBookmarkItemSelectedDelegate != null)
            {
                m_OnBookmarkItemSelectedDelegate();
            }
        }

        public void OnAnnotAdd()
        {
            if (m_OnAnnotAddDelegate != null)
            {
                m_OnAnnotAddDelegate();
            }
        }

        public void OnAnnotDel()
        {
            if (m_OnAnnotDelDelegate != null)
            {
                m_OnAnnotDelDelegate();
            }
        }

        public void OnAnnotFinished()
        {
            if (m_OnAnnotFinishedDelegate != null)
            {
                m_OnAnnotFinishedDelegate();
            }
        }

        public void OnSnapShotFinished()
        {
            if (m_OnSnapShotFinishedDelegate != null)
            {
                m_OnSnapShotFinishedDelegate();
            }
        }

        public void OnUIStateChanged(uint ulState)
        {
            if (m_OnUIStateChangedDelegate != null)
            {
                m_OnUIStateChangedDelegate(ulState);
            }
        }

        public void OnDocumentBeforeSave()
        {
            if (m_OnDocumentBeforeSaveDelegate != null)
            {
                m_OnDocumentBeforeSaveDelegate();
            }
        }

        public void OnDocumentAfterSave()
        {
            if (m_OnDocumentAfterSaveDelegate != null)
            {
                m_OnDocumentAfterSaveDelegate();
            }
        }

        public void OnStatus(string status)
        {
            if (m_OnStatusDelegate != null)
            {
                m_OnStatusDelegate(status);
            }
        }

        public void OnOpen()
        {
            if (m_OnOpenDelegate != null)
            {
                m_OnOpenDelegate();
            }
        }

        public void OnClose()
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate();
            }
        }

        public void OnAddSignature(int nIndex)
        {
            if (m_OnAddSignatureDelegate != null)
            {
                m_OnAddSignatureDelegate(nIndex);
            }
        }

        public void OnDelSignature(int nIndex)
        {
            if (m_OnDelSignatureDelegate != null)
            {
                m_OnDelSignatureDelegate(nIndex);
            }
        }

        public void OnModSignature(int nIndex, int effect)
        {
            if (m_OnModSignatureDelegate != null)
            {
                m_OnModSignatureDelegate(nIndex, effect);
            }
        }

        public void OnToolsClick(int nIndex, string caption)
        {
            if (m_OnToolsClickDelegate != null)
            {
                m_OnToolsClickDelegate(nIndex, caption);
            }
        }

        public void OnMenuClick(int nIndex, string caption)
        {
            if (m_OnMenuClickDelegate != null)
            {
                m_OnMenuClickDelegate(nIndex, caption);
            }
        }

        public void OnPageNoChange()
        {
            if (m_OnPageNoChangeDelegate != null)
            {
                m_OnPageNoChangeDelegate();
            }
        }

        public void OnKeyPress(int key, int shift)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(key, shift);
            }
        }

        public void OnSnapShot()
        {
            if (m_OnSnapShotDelegate != null)
            {
                m_OnSnapShotDelegate();
            }
        }

        public void OnWebOpenAfter()
        {
            if (m_OnWebOpenAfterDelegate != null)
            {
                m_OnWebOpenAfterDelegate();
            }
        }

        public void OnWebSaveAfter()
        {
            if (m_OnWebSaveAfterDelegate != null)
            {
                m_OnWebSaveAfterDelegate();
            }
        }

        public void OnPostilFinish()
        {
            if (m_OnPostilFinishDelegate != null)
            {
                m_OnPostilFinishDelegate();
            }
        }

        public void OnPostilCancel()
        {
            if (m_OnPostilCancelDelegate != null)
            {
                m_OnPostilCancelDelegate();
            }
        }

        public void OnPrintStart()
        {
            if (m_OnPrintStartDelegate != null)
            {
                m_OnPrintStartDelegate();
            }
        }

        public void OnCommand()
        {
            if (m_OnCommandDelegate != null)
            {
                m_OnCommandDelegate();
            }
        }

        public void OnViewLButtonDown()
        {
            if (m_OnViewLButtonDownDelegate != null)
            {
                m_OnViewLButtonDownDelegate();
            }
        }

        public void OnViewLButtonUp()
        {
            if (m_OnViewLButtonUpDelegate != null)
            {
                m_OnViewLButtonUpDelegate();
            }
        }

        public void OnViewRButtonDown()
        {
            if (m_OnViewRButtonDownDelegate != null)
            {
                m_OnViewRButtonDownDelegate();
            }
        }

        public void OnViewRButtonUp()
        {
            if (m_OnViewRButtonUpDelegate != null)
            {
                m_OnViewRButtonUpDelegate();
            }
        }

        public void OnViewMouseMove()
        {
            if (m_OnViewMouseMoveDelegate != null)
            {
                m_OnViewMouseMoveDelegate();
            }
        }

        public void OnViewSetCursor()
        {
            if (m_OnViewSetCursorDelegate != null)
            {
                m_OnViewSetCursorDelegate();
            }
        }

        public void OnViewContextMenu()
        {
            if (m_OnViewContextMenuDelegate != null)
            {
                m_OnViewContextMenuDelegate();
            }
        }

        public void OnDocumentOpen()
        {
            if (m_OnDocumentOpenDelegate != null)
            {
                m_OnDocumentOpenDelegate();
            }
        }

        public void OnDocumentChanged()
        {
            if (m_OnDocumentChangedDelegate != null)
            {
                m_OnDocumentChangedDelegate();
            }
        }

        public void OnDocumentClose()
        {
            if (m_OnDocumentCloseDelegate != null)
            {
                m_OnDocumentCloseDelegate();
            }
        }

        public void OnSwitchLanguage()
        {
            if (m_OnSwitchLanguageDelegate != null)
            {
                m_OnSwitchLanguageDelegate();
            }
        }

        public void OnPaneChanged()
        {
            if (m_OnPaneChangedDelegate != null)
            {
                m_OnPaneChangedDelegate();
            }
        }

        public void OnPaneClose()
        {
            if (m_OnPaneCloseDelegate != null)
            {
                m_OnPaneCloseDelegate();
            }
        }

        public void OnToolChanged()
        {
            if (m_OnToolChangedDelegate != null)
            {
                m_OnToolChangedDelegate();
            }
        }

        public void OnUpdateUIState()
        {
            if (m_OnUpdateUIStateDelegate != null)
            {
                m_OnUpdateUIStateDelegate();
            }
        }

        public void OnViewLButtonDblClk()
        {
            if (m_OnViewLButtonDblClkDelegate != null)
            {
                m_OnViewLButtonDblClkDelegate();
            }
        }

        public void OnViewPaint()
        {
            if (m_OnViewPaintDelegate != null)
            {
                m_OnViewPaintDelegate();
            }
        }

        public void OnViewKeyDown()
        {
            if (m_OnViewKeyDownDelegate != null)
            {
                m_OnViewKeyDownDelegate();
            }
        }

        public void OnViewChar()
        {
            if (m_OnViewCharDelegate != null)
            {
                m_OnViewCharDelegate();
            }
        }

        public void OnViewKillFocus()
        {
            if (m_OnViewKillFocusDelegate != null)
            {
                m_OnViewKillFocusDelegate();
            }
        }

        public void OnDocumentChanging()
        {
            if (m_OnDocumentChangingDelegate != null)
            {
                m_OnDocumentChangingDelegate();
            }
        }

        public void OnViewKeyUp()
        {
            if (m_OnViewKeyUpDelegate != null)
            {
                m_OnViewKeyUpDelegate();
            }
        }

        public void OnFieldLButtonDown()
        {
            if (m_OnFieldLButtonDownDelegate != null)
            {
                m_OnFieldLButtonDownDelegate();
            }
        }

        public void OnFieldLButtonUp()
        {
            if (m_OnFieldLButtonUpDelegate != null)
            {
                m_OnFieldLButtonUpDelegate();
            }
        }

        public void OnAddinEventInvoke()
        {
            if (m_OnAddinEventInvokeDelegate != null)
            {
                m_OnAddinEventInvokeDelegate();
            }
        }

        public void OnPageCountChanged()
        {
            if (m_OnPageCountChangedDelegate != null)
            {
                m_OnPageCountChangedDelegate();
            }
        }

        public void OnAttachmentCountChanged()
        {
            if (m_OnAttachmentCountChangedDelegate != null)
            {
                m_OnAttachmentCountChangedDelegate();
            }
        }

        public void OnTimeStamp()
        {
            if (m_OnTimeStampDelegate != null)
            {
                m_OnTimeStampDelegate();
            }
        }

        public void OnApplicationCreate()
        {
            if (m_OnApplicationCreateDelegate != null)
            {
                m_OnApplicationCreateDelegate();
            }
        }

        public void OnApplicationDestroy()
        {
            if (m_OnApplicationDestroyDelegate != null)
            {
                m_OnApplicationDestroyDelegate();
            }
        }

        public void OnApplicationSize()
        {
            if (m_OnApplicationSizeDelegate != null)
            {
                m_OnApplicationSizeDelegate();
            }
        }
    }

    internal sealed partial class _ISPApplicationEvents_EventProvider
    {
        // The teardown that Dispose runs: unadvises every sink still connected and releases the
        // connection point.
        public void Finalize()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_ISPApplicationEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

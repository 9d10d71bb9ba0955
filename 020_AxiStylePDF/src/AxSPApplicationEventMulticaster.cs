namespace AxiStylePDF
{
    using System;
    using System.Runtime.InteropServices;

    // The wrapper's event types. An event's fields are those of its event method in
    // iStylePDF._ISPApplicationEvents: where the code does not tell them, the event class has none.
    public delegate void _ISPApplicationEvents_OnFullScreenEventHandler(object sender, _ISPApplicationEvents_OnFullScreenEvent e);

    public delegate void _ISPApplicationEvents_OnViewSizeEventHandler(object sender, _ISPApplicationEvents_OnViewSizeEvent e);

    public delegate void _ISPApplicationEvents_OnViewScrollChangedEventHandler(object sender, _ISPApplicationEvents_OnViewScrollChangedEvent e);

    public delegate void _ISPApplicationEvents_OnSendEndEventEventHandler(object sender, _ISPApplicationEvents_OnSendEndEventEvent e);

    public delegate void _ISPApplicationEvents_OnRecvEndEventEventHandler(object sender, _ISPApplicationEvents_OnRecvEndEventEvent e);

    public delegate void _ISPApplicationEvents_OnToolBarStateChangedEventHandler(object sender, _ISPApplicationEvents_OnToolBarStateChangedEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintEventHandler(object sender, _ISPApplicationEvents_OnDocumentBeginPrintEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentEndPrintEventHandler(object sender, _ISPApplicationEvents_OnDocumentEndPrintEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler(object sender, _ISPApplicationEvents_OnDocumentBeginPrintPageEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler(object sender, _ISPApplicationEvents_OnDocumentEndPrintPageEvent e);

    public delegate void _ISPApplicationEvents_OnExecuteURIEventHandler(object sender, _ISPApplicationEvents_OnExecuteURIEvent e);

    public delegate void _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler(object sender, _ISPApplicationEvents_OnFieldJavaScriptActionEvent e);

    public delegate void _ISPApplicationEvents_OnPKCS1SignatureEventHandler(object sender, _ISPApplicationEvents_OnPKCS1SignatureEvent e);

    public delegate void _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler(object sender, _ISPApplicationEvents_OnBookmarkItemSelectedEvent e);

    public delegate void _ISPApplicationEvents_OnAnnotAddEventHandler(object sender, _ISPApplicationEvents_OnAnnotAddEvent e);

    public delegate void _ISPApplicationEvents_OnAnnotDelEventHandler(object sender, _ISPApplicationEvents_OnAnnotDelEvent e);

    public delegate void _ISPApplicationEvents_OnAnnotFinishedEventHandler(object sender, _ISPApplicationEvents_OnAnnotFinishedEvent e);

    public delegate void _ISPApplicationEvents_OnSnapShotFinishedEventHandler(object sender, _ISPApplicationEvents_OnSnapShotFinishedEvent e);

    public delegate void _ISPApplicationEvents_OnUIStateChangedEventHandler(object sender, _ISPApplicationEvents_OnUIStateChangedEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler(object sender, _ISPApplicationEvents_OnDocumentBeforeSaveEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentAfterSaveEventHandler(object sender, _ISPApplicationEvents_OnDocumentAfterSaveEvent e);

    public delegate void _ISPApplicationEvents_OnStatusEventHandler(object sender, _ISPApplicationEvents_OnStatusEvent e);

    public delegate void _ISPApplicationEvents_OnAddSignatureEventHandler(object sender, _ISPApplicationEvents_OnAddSignatureEvent e);

    public delegate void _ISPApplicationEvents_OnDelSignatureEventHandler(object sender, _ISPApplicationEvents_OnDelSignatureEvent e);

    public delegate void _ISPApplicationEvents_OnModSignatureEventHandler(object sender, _ISPApplicationEvents_OnModSignatureEvent e);

    public delegate void _ISPApplicationEvents_OnToolsClickEventHandler(object sender, _ISPApplicationEvents_OnToolsClickEvent e);

    public delegate void _ISPApplicationEvents_OnMenuClickEventHandler(object sender, _ISPApplicationEvents_OnMenuClickEvent e);

    public delegate void _ISPApplicationEvents_OnPageNoChangeEventHandler(object sender, _ISPApplicationEvents_OnPageNoChangeEvent e);

    public delegate void _ISPApplicationEvents_OnKeyPressEventHandler(object sender, _ISPApplicationEvents_OnKeyPressEvent e);

    public delegate void _ISPApplicationEvents_OnCommandEventHandler(object sender, _ISPApplicationEvents_OnCommandEvent e);

    public delegate void _ISPApplicationEvents_OnViewLButtonDownEventHandler(object sender, _ISPApplicationEvents_OnViewLButtonDownEvent e);

    public delegate void _ISPApplicationEvents_OnViewLButtonUpEventHandler(object sender, _ISPApplicationEvents_OnViewLButtonUpEvent e);

    public delegate void _ISPApplicationEvents_OnViewRButtonDownEventHandler(object sender, _ISPApplicationEvents_OnViewRButtonDownEvent e);

    public delegate void _ISPApplicationEvents_OnViewRButtonUpEventHandler(object sender, _ISPApplicationEvents_OnViewRButtonUpEvent e);

    public delegate void _ISPApplicationEvents_OnViewMouseMoveEventHandler(object sender, _ISPApplicationEvents_OnViewMouseMoveEvent e);

    public delegate void _ISPApplicationEvents_OnViewSetCursorEventHandler(object sender, _ISPApplicationEvents_OnViewSetCursorEvent e);

    public delegate void _ISPApplicationEvents_OnViewContextMenuEventHandler(object sender, _ISPApplicationEvents_OnViewContextMenuEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentOpenEventHandler(object sender, _ISPApplicationEvents_OnDocumentOpenEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentChangedEventHandler(object sender, _ISPApplicationEvents_OnDocumentChangedEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentCloseEventHandler(object sender, _ISPApplicationEvents_OnDocumentCloseEvent e);

    public delegate void _ISPApplicationEvents_OnSwitchLanguageEventHandler(object sender, _ISPApplicationEvents_OnSwitchLanguageEvent e);

    public delegate void _ISPApplicationEvents_OnPaneChangedEventHandler(object sender, _ISPApplicationEvents_OnPaneChangedEvent e);

    public delegate void _ISPApplicationEvents_OnPaneCloseEventHandler(object sender, _ISPApplicationEvents_OnPaneCloseEvent e);

    public delegate void _ISPApplicationEvents_OnToolChangedEventHandler(object sender, _ISPApplicationEvents_OnToolChangedEvent e);

    public delegate void _ISPApplicationEvents_OnUpdateUIStateEventHandler(object sender, _ISPApplicationEvents_OnUpdateUIStateEvent e);

    public delegate void _ISPApplicationEvents_OnViewLButtonDblClkEventHandler(object sender, _ISPApplicationEvents_OnViewLButtonDblClkEvent e);

    public delegate void _ISPApplicationEvents_OnViewPaintEventHandler(object sender, _ISPApplicationEvents_OnViewPaintEvent e);

    public delegate void _ISPApplicationEvents_OnViewKeyDownEventHandler(object sender, _ISPApplicationEvents_OnViewKeyDownEvent e);

    public delegate void _ISPApplicationEvents_OnViewCharEventHandler(object sender, _ISPApplicationEvents_OnViewCharEvent e);

    public delegate void _ISPApplicationEvents_OnViewKillFocusEventHandler(object sender, _ISPApplicationEvents_OnViewKillFocusEvent e);

    public delegate void _ISPApplicationEvents_OnDocumentChangingEventHandler(object sender, _ISPApplicationEvents_OnDocumentChangingEvent e);

    public delegate void _ISPApplicationEvents_OnViewKeyUpEventHandler(object sender, _ISPApplicationEvents_OnViewKeyUpEvent e);

    public delegate void _ISPApplicationEvents_OnFieldLButtonDownEventHandler(object sender, _ISPApplicationEvents_OnFieldLButtonDownEvent e);

    public delegate void _ISPApplicationEvents_OnFieldLButtonUpEventHandler(object sender, _ISPApplicationEvents_OnFieldLButtonUpEvent e);

    public delegate void _ISPApplicationEvents_OnAddinEventInvokeEventHandler(object sender, _ISPApplicationEvents_OnAddinEventInvokeEvent e);

    public delegate void _ISPApplicationEvents_OnPageCountChangedEventHandler(object sender, _ISPApplicationEvents_OnPageCountChangedEvent e);

    public delegate void _ISPApplicationEvents_OnAttachmentCountChangedEventHandler(object sender, _ISPApplicationEvents_OnAttachmentCountChangedEvent e);

    public delegate void _ISPApplicationEvents_OnTimeStampEventHandler(object sender, _ISPApplicationEvents_OnTimeStampEvent e);

    public delegate void _ISPApplicationEvents_OnApplicationCreateEventHandler(object sender, _ISPApplicationEvents_OnApplicationCreateEvent e);

    public delegate void _ISPApplicationEvents_OnApplicationDestroyEventHandler(object sender, _ISPApplicationEvents_OnApplicationDestroyEvent e);

    public delegate void _ISPApplicationEvents_OnApplicationSizeEventHandler(object sender, _ISPApplicationEvents_OnApplicationSizeEvent e);

    public class _ISPApplicationEvents_OnFullScreenEvent
    {
    }

    public class _ISPApplicationEvents_OnViewSizeEvent
    {
    }

    public class _ISPApplicationEvents_OnViewScrollChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnSendEndEventEvent
    {
    }

    public class _ISPApplicationEvents_OnRecvEndEventEvent
    {
    }

    public class _ISPApplicationEvents_OnToolBarStateChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentBeginPrintEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentEndPrintEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentBeginPrintPageEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentEndPrintPageEvent
    {
    }

    public class _ISPApplicationEvents_OnExecuteURIEvent
    {
    }

    public class _ISPApplicationEvents_OnFieldJavaScriptActionEvent
    {
    }

    public class _ISPApplicationEvents_OnPKCS1SignatureEvent
    {
    }

    public class _ISPApplicationEvents_OnBookmarkItemSelectedEvent
    {
    }

    public class _ISPApplicationEvents_OnAnnotAddEvent
    {
    }

    public class _ISPApplicationEvents_OnAnnotDelEvent
    {
    }

    public class _ISPApplicationEvents_OnAnnotFinishedEvent
    {
    }

    public class _ISPApplicationEvents_OnSnapShotFinishedEvent
    {
    }

    public class _ISPApplicationEvents_OnUIStateChangedEvent
    {
        public uint ulState;

        public _ISPApplicationEvents_OnUIStateChangedEvent(uint ulState)
        {
            this.ulState = ulState;
        }
    }

    public class _ISPApplicationEvents_OnDocumentBeforeSaveEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentAfterSaveEvent
    {
    }

    public class _ISPApplicationEvents_OnStatusEvent
    {
        public string status;

        public _ISPApplicationEvents_OnStatusEvent(string status)
        {
            this.status = status;
        }
    }

    public class _ISPApplicationEvents_OnAddSignatureEvent
    {
        public int nIndex;

        public _ISPApplicationEvents_OnAddSignatureEvent(int nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    public class _ISPApplicationEvents_OnDelSignatureEvent
    {
        public int nIndex;

        public _ISPApplicationEvents_OnDelSignatureEvent(int nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    public class _ISPApplicationEvents_OnModSignatureEvent
    {
        public int nIndex;

        public int effect;

        public _ISPApplicationEvents_OnModSignatureEvent(int nIndex, int effect)
        {
            this.nIndex = nIndex;
            this.effect = effect;
        }
    }

    public class _ISPApplicationEvents_OnToolsClickEvent
    {
        public int nIndex;

        public string caption;

        public _ISPApplicationEvents_OnToolsClickEvent(int nIndex, string caption)
        {
            this.nIndex = nIndex;
            this.caption = caption;
        }
    }

    public class _ISPApplicationEvents_OnMenuClickEvent
    {
        public int nIndex;

        public string caption;

        public _ISPApplicationEvents_OnMenuClickEvent(int nIndex, string caption)
        {
            this.nIndex = nIndex;
            this.caption = caption;
        }
    }

    public class _ISPApplicationEvents_OnPageNoChangeEvent
    {
    }

    public class _ISPApplicationEvents_OnKeyPressEvent
    {
        public int key;

        public int shift;

        public _ISPApplicationEvents_OnKeyPressEvent(int key, int shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class _ISPApplicationEvents_OnCommandEvent
    {
    }

    public class _ISPApplicationEvents_OnViewLButtonDownEvent
    {
    }

    public class _ISPApplicationEvents_OnViewLButtonUpEvent
    {
    }

    public class _ISPApplicationEvents_OnViewRButtonDownEvent
    {
    }

    public class _ISPApplicationEvents_OnViewRButtonUpEvent
    {
    }

    public class _ISPApplicationEvents_OnViewMouseMoveEvent
    {
    }

    public class _ISPApplicationEvents_OnViewSetCursorEvent
    {
    }

    public class _ISPApplicationEvents_OnViewContextMenuEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentOpenEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentCloseEvent
    {
    }

    public class _ISPApplicationEvents_OnSwitchLanguageEvent
    {
    }

    public class _ISPApplicationEvents_OnPaneChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnPaneCloseEvent
    {
    }

    public class _ISPApplicationEvents_OnToolChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnUpdateUIStateEvent
    {
    }

    public class _ISPApplicationEvents_OnViewLButtonDblClkEvent
    {
    }

    public class _ISPApplicationEvents_OnViewPaintEvent
    {
    }

    public class _ISPApplicationEvents_OnViewKeyDownEvent
    {
    }

    public class _ISPApplicationEvents_OnViewCharEvent
    {
    }

    public class _ISPApplicationEvents_OnViewKillFocusEvent
    {
    }

    public class _ISPApplicationEvents_OnDocumentChangingEvent
    {
    }

    public class _ISPApplicationEvents_OnViewKeyUpEvent
    {
    }

    public class _ISPApplicationEvents_OnFieldLButtonDownEvent
    {
    }

    public class _ISPApplicationEvents_OnFieldLButtonUpEvent
    {
    }

    public class _ISPApplicationEvents_OnAddinEventInvokeEvent
    {
    }

    public class _ISPApplicationEvents_OnPageCountChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnAttachmentCountChangedEvent
    {
    }

    public class _ISPApplicationEvents_OnTimeStampEvent
    {
    }

    public class _ISPApplicationEvents_OnApplicationCreateEvent
    {
    }

    public class _ISPApplicationEvents_OnApplicationDestroyEvent
    {
    }

    public class _ISPApplicationEvents_OnApplicationSizeEvent
    {
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxSPApplicationEventMulticaster : iStylePDF._ISPApplicationEvents
    {
        private AxSPApplication parent;

        public AxSPApplicationEventMulticaster(AxSPApplication parent)
        {
            this.parent = parent;
        }

        public virtual void OnPrintCancel()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPrintCancel(parent, e);
        }

        public virtual void OnFullScreen()
        {
            _ISPApplicationEvents_OnFullScreenEvent e = new _ISPApplicationEvents_OnFullScreenEvent();
            parent.RaiseOnOnFullScreen(parent, e);
        }

        public virtual void OnViewSize()
        {
            _ISPApplicationEvents_OnViewSizeEvent e = new _ISPApplicationEvents_OnViewSizeEvent();
            parent.RaiseOnOnViewSize(parent, e);
        }

        public virtual void OnViewScrollChanged()
        {
            _ISPApplicationEvents_OnViewScrollChangedEvent e = new _ISPApplicationEvents_OnViewScrollChangedEvent();
            parent.RaiseOnOnViewScrollChanged(parent, e);
        }

        public virtual void OnSendEndEvent()
        {
            _ISPApplicationEvents_OnSendEndEventEvent e = new _ISPApplicationEvents_OnSendEndEventEvent();
            parent.RaiseOnOnSendEndEvent(parent, e);
        }

        public virtual void OnRecvEndEvent()
        {
            _ISPApplicationEvents_OnRecvEndEventEvent e = new _ISPApplicationEvents_OnRecvEndEventEvent();
            parent.RaiseOnOnRecvEndEvent(parent, e);
        }

        public virtual void OnToolBarStateChanged()
        {
            _ISPApplicationEvents_OnToolBarStateChangedEvent e = new _ISPApplicationEvents_OnToolBarStateChangedEvent();
            parent.RaiseOnOnToolBarStateChanged(parent, e);
        }

        public virtual void OnDocumentBeginPrint()
        {
            _ISPApplicationEvents_OnDocumentBeginPrintEvent e = new _ISPApplicationEvents_OnDocumentBeginPrintEvent();
            parent.RaiseOnOnDocumentBeginPrint(parent, e);
        }

        public virtual void OnDocumentEndPrint()
        {
            _ISPApplicationEvents_OnDocumentEndPrintEvent e = new _ISPApplicationEvents_OnDocumentEndPrintEvent();
            parent.RaiseOnOnDocumentEndPrint(parent, e);
        }

        public virtual void OnDocumentBeginPrintPage()
        {
            _ISPApplicationEvents_OnDocumentBeginPrintPageEvent e = new _ISPApplicationEvents_OnDocumentBeginPrintPageEvent();
            parent.RaiseOnOnDocumentBeginPrintPage(parent, e);
        }

        public virtual void OnDocumentEndPrintPage()
        {
            _ISPApplicationEvents_OnDocumentEndPrintPageEvent e = new _ISPApplicationEvents_OnDocumentEndPrintPageEvent();
            parent.RaiseOnOnDocumentEndPrintPage(parent, e);
        }

        public virtual void OnExecuteURI()
        {
            _ISPApplicationEvents_OnExecuteURIEvent e = new _ISPApplicationEvents_OnExecuteURIEvent();
            parent.RaiseOnOnExecuteURI(parent, e);
        }

        public virtual void OnFieldJavaScriptAction()
        {
            _ISPApplicationEvents_OnFieldJavaScriptActionEvent e = new _ISPApplicationEvents_OnFieldJavaScriptActionEvent();
            parent.RaiseOnOnFieldJavaScriptAction(parent, e);
        }

        public virtual void OnPKCS1Signature()
        {
            _ISPApplicationEvents_OnPKCS1SignatureEvent e = new _ISPApplicationEvents_OnPKCS1SignatureEvent();
            parent.RaiseOnOnPKCS1Signature(parent, e);
        }

        public virtual void OnBookmarkItemSelected()
        {
            _ISPApplicationEvents_OnBookmarkItemSelectedEvent e = new _ISPApplicationEvents_OnBookmarkItemSelectedEvent();
            parent.RaiseOnOnBookmarkItemSelected(parent, e);
        }

        public virtual void OnAnnotAdd()
        {
            _ISPApplicationEvents_OnAnnotAddEvent e = new _ISPApplicationEvents_OnAnnotAddEvent();
            parent.RaiseOnOnAnnotAdd(parent, e);
        }

        public virtual void OnAnnotDel()
        {
            _ISPApplicationEvents_OnAnnotDelEvent e = new _ISPApplicationEvents_OnAnnotDelEvent();
            parent.RaiseOnOnAnnotDel(parent, e);
        }

        public virtual void OnAnnotFinished()
        {
            _ISPApplicationEvents_OnAnnotFinishedEvent e = new _ISPApplicationEvents_OnAnnotFinishedEvent();
            parent.RaiseOnOnAnnotFinished(parent, e);
        }

        public virtual void OnSnapShotFinished()
        {
            _ISPApplicationEvents_OnSnapShotFinishedEvent e = new _ISPApplicationEvents_OnSnapShotFinishedEvent();
            parent.RaiseOnOnSnapShotFinished(parent, e);
        }

        public virtual void OnUIStateChanged(uint ulState)
        {
            _ISPApplicationEvents_OnUIStateChangedEvent e = new _ISPApplicationEvents_OnUIStateChangedEvent(ulState);
            parent.RaiseOnOnUIStateChanged(parent, e);
        }

        public virtual void OnDocumentBeforeSave()
        {
            _ISPApplicationEvents_OnDocumentBeforeSaveEvent e = new _ISPApplicationEvents_OnDocumentBeforeSaveEvent();
            parent.RaiseOnOnDocumentBeforeSave(parent, e);
        }

        public virtual void OnDocumentAfterSave()
        {
            _ISPApplicationEvents_OnDocumentAfterSaveEvent e = new _ISPApplicationEvents_OnDocumentAfterSaveEvent();
            parent.RaiseOnOnDocumentAfterSave(parent, e);
        }

        public virtual void OnStatus(string status)
        {
            _ISPApplicationEvents_OnStatusEvent e = new _ISPApplicationEvents_OnStatusEvent(status);
            parent.RaiseOnOnStatus(parent, e);
        }

        public virtual void OnOpen()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnOpen(parent, e);
        }

        public virtual void OnClose()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClose(parent, e);
        }

        public virtual void OnAddSignature(int nIndex)
        {
            _ISPApplicationEvents_OnAddSignatureEvent e = new _ISPApplicationEvents_OnAddSignatureEvent(nIndex);
            parent.RaiseOnOnAddSignature(parent, e);
        }

        public virtual void OnDelSignature(int nIndex)
        {
            _ISPApplicationEvents_OnDelSignatureEvent e = new _ISPApplicationEvents_OnDelSignatureEvent(nIndex);
            parent.RaiseOnOnDelSignature(parent, e);
        }

        public virtual void OnModSignature(int nIndex, int effect)
        {
            _ISPApplicationEvents_OnModSignatureEvent e = new _ISPApplicationEvents_OnModSignatureEvent(nIndex, effect);
            parent.RaiseOnOnModSignature(parent, e);
        }

        public virtual void OnToolsClick(int nIndex, string caption)
        {
            _ISPApplicationEvents_OnToolsClickEvent e = new _ISPApplicationEvents_OnToolsClickEvent(nIndex, caption);
            parent.RaiseOnOnToolsClick(parent, e);
        }

        public virtual void OnMenuClick(int nIndex, string caption)
        {
            _ISPApplicationEvents_OnMenuClickEvent e = new _ISPApplicationEvents_OnMenuClickEvent(nIndex, caption);
            parent.RaiseOnOnMenuClick(parent, e);
        }

        public virtual void OnPageNoChange()
        {
            _ISPApplicationEvents_OnPageNoChangeEvent e = new _ISPApplicationEvents_OnPageNoChangeEvent();
            parent.RaiseOnOnPageNoChange(parent, e);
        }

        public virtual void OnKeyPress(int key, int shift)
        {
            _ISPApplicationEvents_OnKeyPressEvent e = new _ISPApplicationEvents_OnKeyPressEvent(key, shift);
            parent.RaiseOnOnKeyPress(parent, e);
        }

        public virtual void OnSnapShot()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnSnapShot(parent, e);
        }

        public virtual void OnWebOpenAfter()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnWebOpenAfter(parent, e);
        }

        public virtual void OnWebSaveAfter()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnWebSaveAfter(parent, e);
        }

        public virtual void OnPostilFinish()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPostilFinish(parent, e);
        }

        public virtual void OnPostilCancel()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPostilCancel(parent, e);
        }

        public virtual void OnPrintStart()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPrintStart(parent, e);
        }

        public virtual void OnCommand()
        {
            _ISPApplicationEvents_OnCommandEvent e = new _ISPApplicationEvents_OnCommandEvent();
            parent.RaiseOnOnCommand(parent, e);
        }

        public virtual void OnViewLButtonDown()
        {
            _ISPApplicationEvents_OnViewLButtonDownEvent e = new _ISPApplicationEvents_OnViewLButtonDownEvent();
            parent.RaiseOnOnViewLButtonDown(parent, e);
        }

        public virtual void OnViewLButtonUp()
        {
            _ISPApplicationEvents_OnViewLButtonUpEvent e = new _ISPApplicationEvents_OnViewLButtonUpEvent();
            parent.RaiseOnOnViewLButtonUp(parent, e);
        }

        public virtual void OnViewRButtonDown()
        {
            _ISPApplicationEvents_OnViewRButtonDownEvent e = new _ISPApplicationEvents_OnViewRButtonDownEvent();
            parent.RaiseOnOnViewRButtonDown(parent, e);
        }

        public virtual void OnViewRButtonUp()
        {
            _ISPApplicationEvents_OnViewRButtonUpEvent e = new _ISPApplicationEvents_OnViewRButtonUpEvent();
            parent.RaiseOnOnViewRButtonUp(parent, e);
        }

        public virtual void OnViewMouseMove()
        {
            _ISPApplicationEvents_OnViewMouseMoveEvent e = new _ISPApplicationEvents_OnViewMouseMoveEvent();
            parent.RaiseOnOnViewMouseMove(parent, e);
        }

        public virtual void OnViewSetCursor()
        {
            _ISPApplicationEvents_OnViewSetCursorEvent e = new _ISPApplicationEvents_OnViewSetCursorEvent();
            parent.RaiseOnOnViewSetCursor(parent, e);
        }

        public virtual void OnViewContextMenu()
        {
            _ISPApplicationEvents_OnViewContextMenuEvent e = new _ISPApplicationEvents_OnViewContextMenuEvent();
            parent.RaiseOnOnViewContextMenu(parent, e);
        }

        public virtual void OnDocumentOpen()
        {
            _ISPApplicationEvents_OnDocumentOpenEvent e = new _ISPApplicationEvents_OnDocumentOpenEvent();
            parent.RaiseOnOnDocumentOpen(parent, e);
        }

        public virtual void OnDocumentChanged()
        {
            _ISPApplicationEvents_OnDocumentChangedEvent e = new _ISPApplicationEvents_OnDocumentChangedEvent();
            parent.RaiseOnOnDocumentChanged(parent, e);
        }

        public virtual void OnDocumentClose()
        {
            _ISPApplicationEvents_OnDocumentCloseEvent e = new _ISPApplicationEvents_OnDocumentCloseEvent();
            parent.RaiseOnOnDocumentClose(parent, e);
        }

        public virtual void OnSwitchLanguage()
        {
            _ISPApplicationEvents_OnSwitchLanguageEvent e = new _ISPApplicationEvents_OnSwitchLanguageEvent();
            parent.RaiseOnOnSwitchLanguage(parent, e);
        }

        public virtual void OnPaneChanged()
        {
            _ISPApplicationEvents_OnPaneChangedEvent e = new _ISPApplicationEvents_OnPaneChangedEvent();
            parent.RaiseOnOnPaneChanged(parent, e);
        }

        public virtual void OnPaneClose()
        {
            _ISPApplicationEvents_OnPaneCloseEvent e = new _ISPApplicationEvents_OnPaneCloseEvent();
            parent.RaiseOnOnPaneClose(parent, e);
        }

        public virtual void OnToolChanged()
        {
            _ISPApplicationEvents_OnToolChangedEvent e = new _ISPApplicationEvents_OnToolChangedEvent();
            parent.RaiseOnOnToolChanged(parent, e);
        }

        public virtual void OnUpdateUIState()
        {
            _ISPApplicationEvents_OnUpdateUIStateEvent e = new _ISPApplicationEvents_OnUpdateUIStateEvent();
            parent.RaiseOnOnUpdateUIState(parent, e);
        }

        public virtual void OnViewLButtonDblClk()
        {
            _ISPApplicationEvents_OnViewLButtonDblClkEvent e = new _ISPApplicationEvents_OnViewLButtonDblClkEvent();
            parent.RaiseOnOnViewLButtonDblClk(parent, e);
        }

        public virtual void OnViewPaint()
        {
            _ISPApplicationEvents_OnViewPaintEvent e = new _ISPApplicationEvents_OnViewPaintEvent();
            parent.RaiseOnOnViewPaint(parent, e);
        }

        public virtual void OnViewKeyDown()
        {
            _ISPApplicationEvents_OnViewKeyDownEvent e = new _ISPApplicationEvents_OnViewKeyDownEvent();
            parent.RaiseOnOnViewKeyDown(parent, e);
        }

        public virtual void OnViewChar()
        {
            _ISPApplicationEvents_OnViewCharEvent e = new _ISPApplicationEvents_OnViewCharEvent();
            parent.RaiseOnOnViewChar(parent, e);
        }

        public virtual void OnViewKillFocus()
        {
            _ISPApplicationEvents_OnViewKillFocusEvent e = new _ISPApplicationEvents_OnViewKillFocusEvent();
            parent.RaiseOnOnViewKillFocus(parent, e);
        }

        public virtual void OnDocumentChanging()
        {
            _ISPApplicationEvents_OnDocumentChangingEvent e = new _ISPApplicationEvents_OnDocumentChangingEvent();
            parent.RaiseOnOnDocumentChanging(parent, e);
        }

        public virtual void OnViewKeyUp()
        {
            _ISPApplicationEvents_OnViewKeyUpEvent e = new _ISPApplicationEvents_OnViewKeyUpEvent();
            parent.RaiseOnOnViewKeyUp(parent, e);
        }

        public virtual void OnFieldLButtonDown()
        {
            _ISPApplicationEvents_OnFieldLButtonDownEvent e = new _ISPApplicationEvents_OnFieldLButtonDownEvent();
            parent.RaiseOnOnFieldLButtonDown(parent, e);
        }

        public virtual void OnFieldLButtonUp()
        {
            _ISPApplicationEvents_OnFieldLButtonUpEvent e = new _ISPApplicationEvents_OnFieldLButtonUpEvent();
            parent.RaiseOnOnFieldLButtonUp(parent, e);
        }

        public virtual void OnAddinEventInvoke()
        {
            _ISPApplicationEvents_OnAddinEventInvokeEvent e = new _ISPApplicationEvents_OnAddinEventInvokeEvent();
            parent.RaiseOnOnAddinEventInvoke(parent, e);
        }

        public virtual void OnPageCountChanged()
        {
            _ISPApplicationEvents_OnPageCountChangedEvent e = new _ISPApplicationEvents_OnPageCountChangedEvent();
            parent.RaiseOnOnPageCountChanged(parent, e);
        }

        public virtual void OnAttachmentCountChanged()
        {
            _ISPApplicationEvents_OnAttachmentCountChangedEvent e = new _ISPApplicationEvents_OnAttachmentCountChangedEvent();
            parent.RaiseOnOnAttachmentCountChanged(parent, e);
        }

        public virtual void OnTimeStamp()
        {
            _ISPApplicationEvents_OnTimeStampEvent e = new _ISPApplicationEvents_OnTimeStampEvent();
            parent.RaiseOnOnTimeStamp(parent, e);
        }

        public virtual void OnApplicationCreate()
        {
            _ISPApplicationEvents_OnApplicationCreateEvent e = new _ISPApplicationEvents_OnApplicationCreateEvent();
            parent.RaiseOnOnApplicationCreate(parent, e);
        }

        public virtual void OnApplicationDestroy()
        {
            _ISPApplicationEvents_OnApplicationDestroyEvent e = new _ISPApplicationEvents_OnApplicationDestroyEvent();
            parent.RaiseOnOnApplicationDestroy(parent, e);
        }

        public virtual void OnApplicationSize()
        {
            _ISPApplicationEvents_OnApplicationSizeEvent e = new _ISPApplicationEvents_OnApplicationSizeEvent();
            parent.RaiseOnOnApplicationSize(parent, e);
        }
    }
}

/*
 * Turns each notification that arrives through the QuaviVex._DMelleDorEvents interface into a call
 * on the owning AxHWPostil. Every method takes the same path: it packs its arguments into a new
 * argument object of the matching _DHWPostilEvents_*Event type, or a plain System.EventArgs when
 * there are none. It then passes that object to the parent's RaiseOn method of the same name, with
 * the parent itself as sender. The only state is the parent reference set at construction.
 * NotifyMenuMsg and NotifyBeforeAction also copy a ref plContinue value back out of the argument
 * object after the raise returns.
 */
using System;
using System.Runtime.InteropServices;

namespace AxHWPOSTILLib
{

    /// <summary>
    /// No class interface is generated; the control reaches this object only through the
    /// _DMelleDorEvents sink interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHWPostilEventMulticaster : QuaviVex._DMelleDorEvents
    {

        /// <summary>
        /// The control whose RaiseOn methods receive every notification; it is also the sender
        /// argument in each raise. Only the constructor assigns it, so one multicaster serves one
        /// control for its whole life.
        /// </summary>
        private AxHWPostil parent;

        /// <summary>
        /// There is no null check, so a null parent makes every later notification throw
        /// NullReferenceException at its first parent access.
        /// </summary>
        public AxHWPostilEventMulticaster(AxHWPostil parent)
        {
            this.parent = parent;
        }

        public virtual void NotifyClick(string pcName)
        {
            _DHWPostilEvents_NotifyClickEvent e = new _DHWPostilEvents_NotifyClickEvent(pcName);
            parent.RaiseOnNotifyClick(parent, e);
        }

        public virtual void NotifyChangeValue(string pcName, string pcNewValue)
        {
            _DHWPostilEvents_NotifyChangeValueEvent e = new _DHWPostilEvents_NotifyChangeValueEvent(pcName, pcNewValue);
            parent.RaiseOnNotifyChangeValue(parent, e);
        }

        public virtual void NotifyReset(string pcName)
        {
            _DHWPostilEvents_NotifyResetEvent e = new _DHWPostilEvents_NotifyResetEvent(pcName);
            parent.RaiseOnNotifyReset(parent, e);
        }

        public virtual void NotifySumbit(string pcName)
        {
            _DHWPostilEvents_NotifySumbitEvent e = new _DHWPostilEvents_NotifySumbitEvent(pcName);
            parent.RaiseOnNotifySumbit(parent, e);
        }

        public virtual void NotifyDocOpened(int lOpenResult)
        {
            _DHWPostilEvents_NotifyDocOpenedEvent e = new _DHWPostilEvents_NotifyDocOpenedEvent(lOpenResult);
            parent.RaiseOnNotifyDocOpened(parent, e);
        }

        /// <summary>
        /// Notifications without data allocate a new System.EventArgs on every call rather than
        /// sharing one, so each raise gets its own instance.
        /// </summary>
        public virtual void NotifyChangePage()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyChangePage(parent, e);
        }

        public virtual void NotifyChangeCurrUser()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyChangeCurrUser(parent, e);
        }

        public virtual void NotifyCloseDoc()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyCloseDoc(parent, e);
        }

        public virtual void NotifyChangePenColor()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyChangePenColor(parent, e);
        }

        public virtual void NotifyChangePenWidth()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyChangePenWidth(parent, e);
        }

        public virtual void NotifyCtrlReady()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyCtrlReady(parent, e);
        }

        /// <summary>
        /// plContinue goes both ways: its incoming value seeds e.plContinue, so handlers see what
        /// the caller passed, and the same field carries their answer back.
        /// </summary>
        public virtual void NotifyMenuMsg(int lCmd, ref int plContinue)
        {
            _DHWPostilEvents_NotifyMenuMsgEvent e = new _DHWPostilEvents_NotifyMenuMsgEvent(lCmd, plContinue);
            parent.RaiseOnNotifyMenuMsg(parent, e);
            // This must come after the raise, because whatever e.plContinue holds once
            // RaiseOnNotifyMenuMsg returns goes back to the caller. For example, 1 comes in, a
            // handler sets 0, and the caller gets 0. If this line moved before the raise, the
            // caller would always get its own value back.
            plContinue = e.plContinue;
        }

        public virtual void NotifyModifyStatus()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyModifyStatus(parent, e);
        }

        public virtual void NotifyFullScreen()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNotifyFullScreen(parent, e);
        }

        public virtual void NotifyPosChange(string pcNoteName)
        {
            _DHWPostilEvents_NotifyPosChangeEvent e = new _DHWPostilEvents_NotifyPosChangeEvent(pcNoteName);
            parent.RaiseOnNotifyPosChange(parent, e);
        }

        public virtual void NotifySelect(string pcName, int lNoteType)
        {
            _DHWPostilEvents_NotifySelectEvent e = new _DHWPostilEvents_NotifySelectEvent(pcName, lNoteType);
            parent.RaiseOnNotifySelect(parent, e);
        }

        /// <summary>
        /// Unlike NotifyMenuMsg, this carries only lCmd and has no ref parameter, so nothing a
        /// handler does to the argument object reaches the caller.
        /// </summary>
        public virtual void JSNotifyMenuMsg(int lCmd)
        {
            _DHWPostilEvents_JSNotifyMenuMsgEvent e = new _DHWPostilEvents_JSNotifyMenuMsgEvent(lCmd);
            parent.RaiseOnJSNotifyMenuMsg(parent, e);
        }

        /// <summary>
        /// Uses the same two-way plContinue pattern as NotifyMenuMsg, passing the four action
        /// values through alongside it.
        /// </summary>
        public virtual void NotifyBeforeAction(int lActionType, int lType, string strName, string strValue, ref int plContinue)
        {
            _DHWPostilEvents_NotifyBeforeActionEvent e = new _DHWPostilEvents_NotifyBeforeActionEvent(lActionType, lType, strName, strValue, plContinue);
            parent.RaiseOnNotifyBeforeAction(parent, e);
            // Writing back after the raise is what lets a handler's change to e.plContinue reach
            // the caller; without this line the ref parameter returns unchanged.
            plContinue = e.plContinue;
        }

        /// <summary>
        /// Takes the same four values as NotifyBeforeAction but no plContinue, so this variant
        /// cannot return an answer to its caller.
        /// </summary>
        public virtual void JSNotifyBeforeAction(int lActionType, int lType, string strName, string strValue)
        {
            _DHWPostilEvents_JSNotifyBeforeActionEvent e = new _DHWPostilEvents_JSNotifyBeforeActionEvent(lActionType, lType, strName, strValue);
            parent.RaiseOnJSNotifyBeforeAction(parent, e);
        }

        public virtual void NotifyLineAction(int lPage, int lStartPos, int lEndPos)
        {
            _DHWPostilEvents_NotifyLineActionEvent e = new _DHWPostilEvents_NotifyLineActionEvent(lPage, lStartPos, lEndPos);
            parent.RaiseOnNotifyLineAction(parent, e);
        }

        public virtual void NotifyDocumentEvent(string strName)
        {
            _DHWPostilEvents_NotifyDocumentEventEvent e = new _DHWPostilEvents_NotifyDocumentEventEvent(strName);
            parent.RaiseOnNotifyDocumentEvent(parent, e);
        }

        public virtual void NotifyAfterAction(int lActionType, int lType, string strName, string strValue)
        {
            _DHWPostilEvents_NotifyAfterActionEvent e = new _DHWPostilEvents_NotifyAfterActionEvent(lActionType, lType, strName, strValue);
            parent.RaiseOnNotifyAfterAction(parent, e);
        }

        public virtual void NotifyChangeStatus(int lStatusType)
        {
            _DHWPostilEvents_NotifyChangeStatusEvent e = new _DHWPostilEvents_NotifyChangeStatusEvent(lStatusType);
            parent.RaiseOnNotifyChangeStatus(parent, e);
        }

        public virtual void NotifyPressPen(int lScreenX, int lScreenY, int lPress)
        {
            _DHWPostilEvents_NotifyPressPenEvent e = new _DHWPostilEvents_NotifyPressPenEvent(lScreenX, lScreenY, lPress);
            parent.RaiseOnNotifyPressPen(parent, e);
        }

        public virtual void NotifyAsyncCall(int lCallID, int lRet, string strRet)
        {
            _DHWPostilEvents_NotifyAsyncCallEvent e = new _DHWPostilEvents_NotifyAsyncCallEvent(lCallID, lRet, strRet);
            parent.RaiseOnNotifyAsyncCall(parent, e);
        }

        /// <summary>
        /// All eleven arguments are int, so the compiler cannot catch a swapped pair; the order
        /// here must match the NotifyMultiTouchEvent constructor parameter for parameter.
        /// </summary>
        public virtual void NotifyMultiTouch(int lPtFlag, int lScreenX1, int lScreenY1, int lScreenX2, int lScreenY2, int lScreenX3, int lScreenY3, int lScreenX4, int lScreenY4, int lScreenX5, int lScreenY5)
        {
            _DHWPostilEvents_NotifyMultiTouchEvent e = new _DHWPostilEvents_NotifyMultiTouchEvent(lPtFlag, lScreenX1, lScreenY1, lScreenX2, lScreenY2, lScreenX3, lScreenY3, lScreenX4, lScreenY4, lScreenX5, lScreenY5);
            parent.RaiseOnNotifyMultiTouch(parent, e);
        }
    }
}

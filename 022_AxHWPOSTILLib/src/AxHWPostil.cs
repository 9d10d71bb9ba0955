using System;

namespace AxHWPOSTILLib
{
    /// <summary>
    /// The control's wrapper, with what AxHWPostilEventMulticaster calls: one event per notification
    /// and its RaiseOn method. The control's CLSID is not in the code, so the AxHost side (creating
    /// the control and attaching the multicaster to it) is not written here.
    /// </summary>
    public class AxHWPostil
    {
        public event _DHWPostilEvents_NotifyClickEventHandler NotifyClick;
        public event _DHWPostilEvents_NotifyChangeValueEventHandler NotifyChangeValue;
        public event _DHWPostilEvents_NotifyResetEventHandler NotifyReset;
        public event _DHWPostilEvents_NotifySumbitEventHandler NotifySumbit;
        public event _DHWPostilEvents_NotifyDocOpenedEventHandler NotifyDocOpened;
        public event EventHandler NotifyChangePage;
        public event EventHandler NotifyChangeCurrUser;
        public event EventHandler NotifyCloseDoc;
        public event EventHandler NotifyChangePenColor;
        public event EventHandler NotifyChangePenWidth;
        public event EventHandler NotifyCtrlReady;
        public event _DHWPostilEvents_NotifyMenuMsgEventHandler NotifyMenuMsg;
        public event EventHandler NotifyModifyStatus;
        public event EventHandler NotifyFullScreen;
        public event _DHWPostilEvents_NotifyPosChangeEventHandler NotifyPosChange;
        public event _DHWPostilEvents_NotifySelectEventHandler NotifySelect;
        public event _DHWPostilEvents_JSNotifyMenuMsgEventHandler JSNotifyMenuMsg;
        public event _DHWPostilEvents_NotifyBeforeActionEventHandler NotifyBeforeAction;
        public event _DHWPostilEvents_JSNotifyBeforeActionEventHandler JSNotifyBeforeAction;
        public event _DHWPostilEvents_NotifyLineActionEventHandler NotifyLineAction;
        public event _DHWPostilEvents_NotifyDocumentEventEventHandler NotifyDocumentEvent;
        public event _DHWPostilEvents_NotifyAfterActionEventHandler NotifyAfterAction;
        public event _DHWPostilEvents_NotifyChangeStatusEventHandler NotifyChangeStatus;
        public event _DHWPostilEvents_NotifyPressPenEventHandler NotifyPressPen;
        public event _DHWPostilEvents_NotifyAsyncCallEventHandler NotifyAsyncCall;
        public event _DHWPostilEvents_NotifyMultiTouchEventHandler NotifyMultiTouch;

        internal void RaiseOnNotifyClick(object sender, _DHWPostilEvents_NotifyClickEvent e)
        {
            if (this.NotifyClick != null)
            {
                this.NotifyClick(sender, e);
            }
        }

        internal void RaiseOnNotifyChangeValue(object sender, _DHWPostilEvents_NotifyChangeValueEvent e)
        {
            if (this.NotifyChangeValue != null)
            {
                this.NotifyChangeValue(sender, e);
            }
        }

        internal void RaiseOnNotifyReset(object sender, _DHWPostilEvents_NotifyResetEvent e)
        {
            if (this.NotifyReset != null)
            {
                this.NotifyReset(sender, e);
            }
        }

        internal void RaiseOnNotifySumbit(object sender, _DHWPostilEvents_NotifySumbitEvent e)
        {
            if (this.NotifySumbit != null)
            {
                this.NotifySumbit(sender, e);
            }
        }

        internal void RaiseOnNotifyDocOpened(object sender, _DHWPostilEvents_NotifyDocOpenedEvent e)
        {
            if (this.NotifyDocOpened != null)
            {
                this.NotifyDocOpened(sender, e);
            }
        }

        internal void RaiseOnNotifyChangePage(object sender, System.EventArgs e)
        {
            if (this.NotifyChangePage != null)
            {
                this.NotifyChangePage(sender, e);
            }
        }

        internal void RaiseOnNotifyChangeCurrUser(object sender, System.EventArgs e)
        {
            if (this.NotifyChangeCurrUser != null)
            {
                this.NotifyChangeCurrUser(sender, e);
            }
        }

        internal void RaiseOnNotifyCloseDoc(object sender, System.EventArgs e)
        {
            if (this.NotifyCloseDoc != null)
            {
                this.NotifyCloseDoc(sender, e);
            }
        }

        internal void RaiseOnNotifyChangePenColor(object sender, System.EventArgs e)
        {
            if (this.NotifyChangePenColor != null)
            {
                this.NotifyChangePenColor(sender, e);
            }
        }

        internal void RaiseOnNotifyChangePenWidth(object sender, System.EventArgs e)
        {
            if (this.NotifyChangePenWidth != null)
            {
                this.NotifyChangePenWidth(sender, e);
            }
        }

        internal void RaiseOnNotifyCtrlReady(object sender, System.EventArgs e)
        {
            if (this.NotifyCtrlReady != null)
            {
                this.NotifyCtrlReady(sender, e);
            }
        }

        internal void RaiseOnNotifyMenuMsg(object sender, _DHWPostilEvents_NotifyMenuMsgEvent e)
        {
            if (this.NotifyMenuMsg != null)
            {
                this.NotifyMenuMsg(sender, e);
            }
        }

        internal void RaiseOnNotifyModifyStatus(object sender, System.EventArgs e)
        {
            if (this.NotifyModifyStatus != null)
            {
                this.NotifyModifyStatus(sender, e);
            }
        }

        internal void RaiseOnNotifyFullScreen(object sender, System.EventArgs e)
        {
            if (this.NotifyFullScreen != null)
            {
                this.NotifyFullScreen(sender, e);
            }
        }

        internal void RaiseOnNotifyPosChange(object sender, _DHWPostilEvents_NotifyPosChangeEvent e)
        {
            if (this.NotifyPosChange != null)
            {
                this.NotifyPosChange(sender, e);
            }
        }

        internal void RaiseOnNotifySelect(object sender, _DHWPostilEvents_NotifySelectEvent e)
        {
            if (this.NotifySelect != null)
            {
                this.NotifySelect(sender, e);
            }
        }

        internal void RaiseOnJSNotifyMenuMsg(object sender, _DHWPostilEvents_JSNotifyMenuMsgEvent e)
        {
            if (this.JSNotifyMenuMsg != null)
            {
                this.JSNotifyMenuMsg(sender, e);
            }
        }

        internal void RaiseOnNotifyBeforeAction(object sender, _DHWPostilEvents_NotifyBeforeActionEvent e)
        {
            if (this.NotifyBeforeAction != null)
            {
                this.NotifyBeforeAction(sender, e);
            }
        }

        internal void RaiseOnJSNotifyBeforeAction(object sender, _DHWPostilEvents_JSNotifyBeforeActionEvent e)
        {
            if (this.JSNotifyBeforeAction != null)
            {
                this.JSNotifyBeforeAction(sender, e);
            }
        }

        internal void RaiseOnNotifyLineAction(object sender, _DHWPostilEvents_NotifyLineActionEvent e)
        {
            if (this.NotifyLineAction != null)
            {
                this.NotifyLineAction(sender, e);
            }
        }

        internal void RaiseOnNotifyDocumentEvent(object sender, _DHWPostilEvents_NotifyDocumentEventEvent e)
        {
            if (this.NotifyDocumentEvent != null)
            {
                this.NotifyDocumentEvent(sender, e);
            }
        }

        internal void RaiseOnNotifyAfterAction(object sender, _DHWPostilEvents_NotifyAfterActionEvent e)
        {
            if (this.NotifyAfterAction != null)
            {
                this.NotifyAfterAction(sender, e);
            }
        }

        internal void RaiseOnNotifyChangeStatus(object sender, _DHWPostilEvents_NotifyChangeStatusEvent e)
        {
            if (this.NotifyChangeStatus != null)
            {
                this.NotifyChangeStatus(sender, e);
            }
        }

        internal void RaiseOnNotifyPressPen(object sender, _DHWPostilEvents_NotifyPressPenEvent e)
        {
            if (this.NotifyPressPen != null)
            {
                this.NotifyPressPen(sender, e);
            }
        }

        internal void RaiseOnNotifyAsyncCall(object sender, _DHWPostilEvents_NotifyAsyncCallEvent e)
        {
            if (this.NotifyAsyncCall != null)
            {
                this.NotifyAsyncCall(sender, e);
            }
        }

        internal void RaiseOnNotifyMultiTouch(object sender, _DHWPostilEvents_NotifyMultiTouchEvent e)
        {
            if (this.NotifyMultiTouch != null)
            {
                this.NotifyMultiTouch(sender, e);
            }
        }
    }
}

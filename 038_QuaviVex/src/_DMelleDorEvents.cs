namespace QuaviVex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface of the control, with the 26 events that AxHWPOSTILLib's multicaster
    /// implements. The IID is the one _DMelleDorEvents_EventProvider asks the container for; the
    /// DispIds are not in the code, so none are given here.
    /// </summary>
    [ComImport, Guid("39C098B2-C231-4E48-9748-7BEA02619A39"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DMelleDorEvents
    {
        void NotifyClick([In, MarshalAs(UnmanagedType.BStr)] string pcName);

        void NotifyChangeValue([In, MarshalAs(UnmanagedType.BStr)] string pcName, [In, MarshalAs(UnmanagedType.BStr)] string pcNewValue);

        void NotifyReset([In, MarshalAs(UnmanagedType.BStr)] string pcName);

        void NotifySumbit([In, MarshalAs(UnmanagedType.BStr)] string pcName);

        void NotifyDocOpened([In] int lOpenResult);

        void NotifyChangePage();

        void NotifyChangeCurrUser();

        void NotifyCloseDoc();

        void NotifyChangePenColor();

        void NotifyChangePenWidth();

        void NotifyCtrlReady();

        void NotifyMenuMsg([In] int lCmd, [In, Out] ref int plContinue);

        void NotifyModifyStatus();

        void NotifyFullScreen();

        void NotifyPosChange([In, MarshalAs(UnmanagedType.BStr)] string pcNoteName);

        void NotifySelect([In, MarshalAs(UnmanagedType.BStr)] string pcName, [In] int lNoteType);

        void JSNotifyMenuMsg([In] int lCmd);

        void NotifyBeforeAction([In] int lActionType, [In] int lType, [In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strValue, [In, Out] ref int plContinue);

        void JSNotifyBeforeAction([In] int lActionType, [In] int lType, [In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strValue);

        void NotifyLineAction([In] int lPage, [In] int lStartPos, [In] int lEndPos);

        void NotifyDocumentEvent([In, MarshalAs(UnmanagedType.BStr)] string strName);

        void NotifyAfterAction([In] int lActionType, [In] int lType, [In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strValue);

        void NotifyChangeStatus([In] int lStatusType);

        void NotifyPressPen([In] int lScreenX, [In] int lScreenY, [In] int lPress);

        void NotifyAsyncCall([In] int lCallID, [In] int lRet, [In, MarshalAs(UnmanagedType.BStr)] string strRet);

        void NotifyMultiTouch([In] int lPtFlag, [In] int lScreenX1, [In] int lScreenY1, [In] int lScreenX2, [In] int lScreenY2, [In] int lScreenX3, [In] int lScreenY3, [In] int lScreenX4, [In] int lScreenY4, [In] int lScreenX5, [In] int lScreenY5);
    }

    public delegate void _DMelleDorEvents_NotifyClickEventHandler(string pcName);

    public delegate void _DMelleDorEvents_NotifyChangeValueEventHandler(string pcName, string pcNewValue);

    public delegate void _DMelleDorEvents_NotifyResetEventHandler(string pcName);

    public delegate void _DMelleDorEvents_NotifySumbitEventHandler(string pcName);

    public delegate void _DMelleDorEvents_NotifyDocOpenedEventHandler(int lOpenResult);

    public delegate void _DMelleDorEvents_NotifyChangePageEventHandler();

    public delegate void _DMelleDorEvents_NotifyChangeCurrUserEventHandler();

    public delegate void _DMelleDorEvents_NotifyCloseDocEventHandler();

    public delegate void _DMelleDorEvents_NotifyChangePenColorEventHandler();

    public delegate void _DMelleDorEvents_NotifyChangePenWidthEventHandler();

    public delegate void _DMelleDorEvents_NotifyCtrlReadyEventHandler();

    public delegate void _DMelleDorEvents_NotifyMenuMsgEventHandler(int lCmd, ref int plContinue);

    public delegate void _DMelleDorEvents_NotifyModifyStatusEventHandler();

    public delegate void _DMelleDorEvents_NotifyFullScreenEventHandler();

    public delegate void _DMelleDorEvents_NotifyPosChangeEventHandler(string pcNoteName);

    public delegate void _DMelleDorEvents_NotifySelectEventHandler(string pcName, int lNoteType);

    public delegate void _DMelleDorEvents_JSNotifyMenuMsgEventHandler(int lCmd);

    public delegate void _DMelleDorEvents_NotifyBeforeActionEventHandler(int lActionType, int lType, string strName, string strValue, ref int plContinue);

    public delegate void _DMelleDorEvents_JSNotifyBeforeActionEventHandler(int lActionType, int lType, string strName, string strValue);

    public delegate void _DMelleDorEvents_NotifyLineActionEventHandler(int lPage, int lStartPos, int lEndPos);

    public delegate void _DMelleDorEvents_NotifyDocumentEventEventHandler(string strName);

    public delegate void _DMelleDorEvents_NotifyAfterActionEventHandler(int lActionType, int lType, string strName, string strValue);

    public delegate void _DMelleDorEvents_NotifyChangeStatusEventHandler(int lStatusType);

    public delegate void _DMelleDorEvents_NotifyPressPenEventHandler(int lScreenX, int lScreenY, int lPress);

    public delegate void _DMelleDorEvents_NotifyAsyncCallEventHandler(int lCallID, int lRet, string strRet);

    public delegate void _DMelleDorEvents_NotifyMultiTouchEventHandler(int lPtFlag, int lScreenX1, int lScreenY1, int lScreenX2, int lScreenY2, int lScreenX3, int lScreenY3, int lScreenX4, int lScreenY4, int lScreenX5, int lScreenY5);

    // The provider has add_/remove_ methods, not C# events, so no code subscribes through this interface.
    [ComVisible(false), ComEventInterface(typeof(_DMelleDorEvents), typeof(_DMelleDorEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DMelleDorEvents_Event
    {
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DMelleDorEvents_SinkHelper : _DMelleDorEvents
    {
        public _DMelleDorEvents_NotifyClickEventHandler m_NotifyClickDelegate;
        public _DMelleDorEvents_NotifyChangeValueEventHandler m_NotifyChangeValueDelegate;
        public _DMelleDorEvents_NotifyResetEventHandler m_NotifyResetDelegate;
        public _DMelleDorEvents_NotifySumbitEventHandler m_NotifySumbitDelegate;
        public _DMelleDorEvents_NotifyDocOpenedEventHandler m_NotifyDocOpenedDelegate;
        public _DMelleDorEvents_NotifyChangePageEventHandler m_NotifyChangePageDelegate;
        public _DMelleDorEvents_NotifyChangeCurrUserEventHandler m_NotifyChangeCurrUserDelegate;
        public _DMelleDorEvents_NotifyCloseDocEventHandler m_NotifyCloseDocDelegate;
        public _DMelleDorEvents_NotifyChangePenColorEventHandler m_NotifyChangePenColorDelegate;
        public _DMelleDorEvents_NotifyChangePenWidthEventHandler m_NotifyChangePenWidthDelegate;
        public _DMelleDorEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;
        public _DMelleDorEvents_NotifyMenuMsgEventHandler m_NotifyMenuMsgDelegate;
        public _DMelleDorEvents_NotifyModifyStatusEventHandler m_NotifyModifyStatusDelegate;
        public _DMelleDorEvents_NotifyFullScreenEventHandler m_NotifyFullScreenDelegate;
        public _DMelleDorEvents_NotifyPosChangeEventHandler m_NotifyPosChangeDelegate;
        public _DMelleDorEvents_NotifySelectEventHandler m_NotifySelectDelegate;
        public _DMelleDorEvents_JSNotifyMenuMsgEventHandler m_JSNotifyMenuMsgDelegate;
        public _DMelleDorEvents_NotifyBeforeActionEventHandler m_NotifyBeforeActionDelegate;
        public _DMelleDorEvents_JSNotifyBeforeActionEventHandler m_JSNotifyBeforeActionDelegate;
        public _DMelleDorEvents_NotifyLineActionEventHandler m_NotifyLineActionDelegate;
        public _DMelleDorEvents_NotifyDocumentEventEventHandler m_NotifyDocumentEventDelegate;
        public _DMelleDorEvents_NotifyAfterActionEventHandler m_NotifyAfterActionDelegate;
        public _DMelleDorEvents_NotifyChangeStatusEventHandler m_NotifyChangeStatusDelegate;
        public _DMelleDorEvents_NotifyPressPenEventHandler m_NotifyPressPenDelegate;
        public _DMelleDorEvents_NotifyAsyncCallEventHandler m_NotifyAsyncCallDelegate;
        public _DMelleDorEvents_NotifyMultiTouchEventHandler m_NotifyMultiTouchDelegate;
        public int m_dwCookie;

        internal _DMelleDorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyClickDelegate = null;
            m_NotifyChangeValueDelegate = null;
            m_NotifyResetDelegate = null;
            m_NotifySumbitDelegate = null;
            m_NotifyDocOpenedDelegate = null;
            m_NotifyChangePageDelegate = null;
            m_NotifyChangeCurrUserDelegate = null;
            m_NotifyCloseDocDelegate = null;
            m_NotifyChangePenColorDelegate = null;
            m_NotifyChangePenWidthDelegate = null;
            m_NotifyCtrlReadyDelegate = null;
            m_NotifyMenuMsgDelegate = null;
            m_NotifyModifyStatusDelegate = null;
            m_NotifyFullScreenDelegate = null;
            m_NotifyPosChangeDelegate = null;
            m_NotifySelectDelegate = null;
            m_JSNotifyMenuMsgDelegate = null;
            m_NotifyBeforeActionDelegate = null;
            m_JSNotifyBeforeActionDelegate = null;
            m_NotifyLineActionDelegate = null;
            m_NotifyDocumentEventDelegate = null;
            m_NotifyAfterActionDelegate = null;
            m_NotifyChangeStatusDelegate = null;
            m_NotifyPressPenDelegate = null;
            m_NotifyAsyncCallDelegate = null;
            m_NotifyMultiTouchDelegate = null;
        }

        public void NotifyClick(string pcName)
        {
            if (m_NotifyClickDelegate != null)
            {
                m_NotifyClickDelegate(pcName);
            }
        }

        public void NotifyChangeValue(string pcName, string pcNewValue)
        {
            if (m_NotifyChangeValueDelegate != null)
            {
                m_NotifyChangeValueDelegate(pcName, pcNewValue);
            }
        }

        public void NotifyReset(string pcName)
        {
            if (m_NotifyResetDelegate != null)
            {
                m_NotifyResetDelegate(pcName);
            }
        }

        public void NotifySumbit(string pcName)
        {
            if (m_NotifySumbitDelegate != null)
            {
                m_NotifySumbitDelegate(pcName);
            }
        }

        public void NotifyDocOpened(int lOpenResult)
        {
            if (m_NotifyDocOpenedDelegate != null)
            {
                m_NotifyDocOpenedDelegate(lOpenResult);
            }
        }

        public void NotifyChangePage()
        {
            if (m_NotifyChangePageDelegate != null)
            {
                m_NotifyChangePageDelegate();
            }
        }

        public void NotifyChangeCurrUser()
        {
            if (m_NotifyChangeCurrUserDelegate != null)
            {
                m_NotifyChangeCurrUserDelegate();
            }
        }

        public void NotifyCloseDoc()
        {
            if (m_NotifyCloseDocDelegate != null)
            {
                m_NotifyCloseDocDelegate();
            }
        }

        public void NotifyChangePenColor()
        {
            if (m_NotifyChangePenColorDelegate != null)
            {
                m_NotifyChangePenColorDelegate();
            }
        }

        public void NotifyChangePenWidth()
        {
            if (m_NotifyChangePenWidthDelegate != null)
            {
                m_NotifyChangePenWidthDelegate();
            }
        }

        public void NotifyCtrlReady()
        {
            if (m_NotifyCtrlReadyDelegate != null)
            {
                m_NotifyCtrlReadyDelegate();
            }
        }

        public void NotifyMenuMsg(int lCmd, ref int plContinue)
        {
            if (m_NotifyMenuMsgDelegate != null)
            {
                m_NotifyMenuMsgDelegate(lCmd, ref plContinue);
            }
        }

        public void NotifyModifyStatus()
        {
            if (m_NotifyModifyStatusDelegate != null)
            {
                m_NotifyModifyStatusDelegate();
            }
        }

        public void NotifyFullScreen()
        {
            if (m_NotifyFullScreenDelegate != null)
            {
                m_NotifyFullScreenDelegate();
            }
        }

        public void NotifyPosChange(string pcNoteName)
        {
            if (m_NotifyPosChangeDelegate != null)
            {
                m_NotifyPosChangeDelegate(pcNoteName);
            }
        }

        public void NotifySelect(string pcName, int lNoteType)
        {
            if (m_NotifySelectDelegate != null)
            {
                m_NotifySelectDelegate(pcName, lNoteType);
            }
        }

        public void JSNotifyMenuMsg(int lCmd)
        {
            if (m_JSNotifyMenuMsgDelegate != null)
            {
                m_JSNotifyMenuMsgDelegate(lCmd);
            }
        }

        public void NotifyBeforeAction(int lActionType, int lType, string strName, string strValue, ref int plContinue)
        {
            if (m_NotifyBeforeActionDelegate != null)
            {
                m_NotifyBeforeActionDelegate(lActionType, lType, strName, strValue, ref plContinue);
            }
        }

        public void JSNotifyBeforeAction(int lActionType, int lType, string strName, string strValue)
        {
            if (m_JSNotifyBeforeActionDelegate != null)
            {
                m_JSNotifyBeforeActionDelegate(lActionType, lType, strName, strValue);
            }
        }

        public void NotifyLineAction(int lPage, int lStartPos, int lEndPos)
        {
            if (m_NotifyLineActionDelegate != null)
            {
                m_NotifyLineActionDelegate(lPage, lStartPos, lEndPos);
            }
        }

        public void NotifyDocumentEvent(string strName)
        {
            if (m_NotifyDocumentEventDelegate != null)
            {
                m_NotifyDocumentEventDelegate(strName);
            }
        }

        public void NotifyAfterAction(int lActionType, int lType, string strName, string strValue)
        {
            if (m_NotifyAfterActionDelegate != null)
            {
                m_NotifyAfterActionDelegate(lActionType, lType, strName, strValue);
            }
        }

        public void NotifyChangeStatus(int lStatusType)
        {
            if (m_NotifyChangeStatusDelegate != null)
            {
                m_NotifyChangeStatusDelegate(lStatusType);
            }
        }

        public void NotifyPressPen(int lScreenX, int lScreenY, int lPress)
        {
            if (m_NotifyPressPenDelegate != null)
            {
                m_NotifyPressPenDelegate(lScreenX, lScreenY, lPress);
            }
        }

        public void NotifyAsyncCall(int lCallID, int lRet, string strRet)
        {
            if (m_NotifyAsyncCallDelegate != null)
            {
                m_NotifyAsyncCallDelegate(lCallID, lRet, strRet);
            }
        }

        public void NotifyMultiTouch(int lPtFlag, int lScreenX1, int lScreenY1, int lScreenX2, int lScreenY2, int lScreenX3, int lScreenY3, int lScreenX4, int lScreenY4, int lScreenX5, int lScreenY5)
        {
            if (m_NotifyMultiTouchDelegate != null)
            {
                m_NotifyMultiTouchDelegate(lPtFlag, lScreenX1, lScreenY1, lScreenX2, lScreenY2, lScreenX3, lScreenY3, lScreenX4, lScreenY4, lScreenX5, lScreenY5);
            }
        }
    }
}

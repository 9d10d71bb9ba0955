/*
 * Handler shape for NotifyAsyncCall, receiving lCallID, lRet and strRet.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyAsyncCallEventHandler(object sender, _DHWPostilEvents_NotifyAsyncCallEvent e);
}

/*
 * Handler shape for JSNotifyBeforeAction: a sender plus the argument object.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_JSNotifyBeforeActionEventHandler(object sender, _DHWPostilEvents_JSNotifyBeforeActionEvent e);
}

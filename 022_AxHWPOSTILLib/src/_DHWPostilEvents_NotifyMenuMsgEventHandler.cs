/*
 * Handlers may set e.plContinue, which NotifyMenuMsg returns to its caller.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyMenuMsgEventHandler(object sender, _DHWPostilEvents_NotifyMenuMsgEvent e);
}

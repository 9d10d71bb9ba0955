/*
 * Handler shape for JSNotifyMenuMsg, whose argument carries only lCmd.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_JSNotifyMenuMsgEventHandler(object sender, _DHWPostilEvents_JSNotifyMenuMsgEvent e);
}

/*
 * Handler shape for NotifyClick, whose argument carries only pcName.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyClickEventHandler(object sender, _DHWPostilEvents_NotifyClickEvent e);
}

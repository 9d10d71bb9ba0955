/*
 * Handler shape for NotifyLineAction, receiving lPage, lStartPos and lEndPos.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyLineActionEventHandler(object sender, _DHWPostilEvents_NotifyLineActionEvent e);
}

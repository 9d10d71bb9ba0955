/*
 * Handler shape for NotifyAfterAction; its argument has no answer field.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyAfterActionEventHandler(object sender, _DHWPostilEvents_NotifyAfterActionEvent e);
}

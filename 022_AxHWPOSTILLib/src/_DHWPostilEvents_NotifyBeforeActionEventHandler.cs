/*
 * Handlers answer by assigning e.plContinue, which the multicaster copies back afterwards.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyBeforeActionEventHandler(object sender, _DHWPostilEvents_NotifyBeforeActionEvent e);
}

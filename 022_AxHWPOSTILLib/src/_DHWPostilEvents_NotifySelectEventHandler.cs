/*
 * Handler shape for NotifySelect, receiving pcName and lNoteType.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifySelectEventHandler(object sender, _DHWPostilEvents_NotifySelectEvent e);
}

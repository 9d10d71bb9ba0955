/*
 * Handler shape for NotifyChangeValue, receiving the pcName and pcNewValue pair.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyChangeValueEventHandler(object sender, _DHWPostilEvents_NotifyChangeValueEvent e);
}

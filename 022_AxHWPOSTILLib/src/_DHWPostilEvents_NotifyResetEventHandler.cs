/*
 * Handler shape for NotifyReset, whose argument carries only pcName.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyResetEventHandler(object sender, _DHWPostilEvents_NotifyResetEvent e);
}

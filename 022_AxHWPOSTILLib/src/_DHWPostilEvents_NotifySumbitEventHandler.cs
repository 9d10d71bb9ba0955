/*
 * Handler shape for NotifySumbit, whose argument carries only pcName.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifySumbitEventHandler(object sender, _DHWPostilEvents_NotifySumbitEvent e);
}

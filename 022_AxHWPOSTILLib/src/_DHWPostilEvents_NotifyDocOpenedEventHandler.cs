/*
 * Handler shape for NotifyDocOpened, whose argument carries only lOpenResult.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyDocOpenedEventHandler(object sender, _DHWPostilEvents_NotifyDocOpenedEvent e);
}

/*
 * Handler shape for NotifyPressPen, receiving lScreenX, lScreenY and lPress.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyPressPenEventHandler(object sender, _DHWPostilEvents_NotifyPressPenEvent e);
}

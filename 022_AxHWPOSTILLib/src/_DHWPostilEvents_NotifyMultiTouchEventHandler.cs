/*
 * Handler shape for NotifyMultiTouch, receiving the flag and five coordinate pairs.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyMultiTouchEventHandler(object sender, _DHWPostilEvents_NotifyMultiTouchEvent e);
}

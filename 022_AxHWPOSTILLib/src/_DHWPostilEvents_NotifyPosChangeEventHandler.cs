/*
 * Handler shape for NotifyPosChange, whose argument carries only pcNoteName.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyPosChangeEventHandler(object sender, _DHWPostilEvents_NotifyPosChangeEvent e);
}

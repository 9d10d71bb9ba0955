/*
 * Handler shape for NotifyDocumentEvent, whose argument carries only strName.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyDocumentEventEventHandler(object sender, _DHWPostilEvents_NotifyDocumentEventEvent e);
}

/*
 * Handler shape for NotifyChangeStatus, receiving a single lStatusType value.
 */
namespace AxHWPOSTILLib
{
    public delegate void _DHWPostilEvents_NotifyChangeStatusEventHandler(object sender, _DHWPostilEvents_NotifyChangeStatusEvent e);
}

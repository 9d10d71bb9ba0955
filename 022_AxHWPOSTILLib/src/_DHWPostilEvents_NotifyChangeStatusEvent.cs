namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyChangeStatusEvent
    {
        /// <summary>
        /// Raw status code from the control.
        /// </summary>
        public int lStatusType;

        public _DHWPostilEvents_NotifyChangeStatusEvent(int lStatusType)
        {
            this.lStatusType = lStatusType;
        }
    }
}

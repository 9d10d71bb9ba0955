namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyPosChangeEvent
    {
        /// <summary>
        /// Note name passed through unchanged from the position-change notification.
        /// </summary>
        public string pcNoteName;

        public _DHWPostilEvents_NotifyPosChangeEvent(string pcNoteName)
        {
            this.pcNoteName = pcNoteName;
        }
    }
}

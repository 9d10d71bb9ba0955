namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyResetEvent
    {
        /// <summary>
        /// Name passed through unchanged from the control's reset notification.
        /// </summary>
        public string pcName;

        public _DHWPostilEvents_NotifyResetEvent(string pcName)
        {
            this.pcName = pcName;
        }
    }
}

namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyClickEvent
    {
        /// <summary>
        /// Name passed through unchanged from the control's click notification; no null or empty
        /// check is made here.
        /// </summary>
        public string pcName;

        public _DHWPostilEvents_NotifyClickEvent(string pcName)
        {
            this.pcName = pcName;
        }
    }
}

namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifySumbitEvent
    {
        /// <summary>
        /// Name passed through unchanged; the misspelled "Sumbit" matches the event interface
        /// member and must stay as is.
        /// </summary>
        public string pcName;

        public _DHWPostilEvents_NotifySumbitEvent(string pcName)
        {
            this.pcName = pcName;
        }
    }
}

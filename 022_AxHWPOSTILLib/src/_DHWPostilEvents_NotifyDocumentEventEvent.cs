namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyDocumentEventEvent
    {
        /// <summary>
        /// Document event name passed through unchanged.
        /// </summary>
        public string strName;

        public _DHWPostilEvents_NotifyDocumentEventEvent(string strName)
        {
            this.strName = strName;
        }
    }
}

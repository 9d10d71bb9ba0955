namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyDocOpenedEvent
    {
        /// <summary>
        /// Raw result code from the control; its meaning is not interpreted here.
        /// </summary>
        public int lOpenResult;

        public _DHWPostilEvents_NotifyDocOpenedEvent(int lOpenResult)
        {
            this.lOpenResult = lOpenResult;
        }
    }
}

namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_JSNotifyMenuMsgEvent
    {
        /// <summary>
        /// Command code only; unlike the non-JS menu event there is no continue flag to write back.
        /// </summary>
        public int lCmd;

        public _DHWPostilEvents_JSNotifyMenuMsgEvent(int lCmd)
        {
            this.lCmd = lCmd;
        }
    }
}

/*
 * Besides lCmd, it holds plContinue, which the multicaster reads back after raising, so assigning
 * it is a handler's answer to the caller.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyMenuMsgEvent
    {
        public int lCmd;
        public int plContinue;

        public _DHWPostilEvents_NotifyMenuMsgEvent(int lCmd, int plContinue)
        {
            this.lCmd = lCmd;
            this.plContinue = plContinue;
        }
    }
}

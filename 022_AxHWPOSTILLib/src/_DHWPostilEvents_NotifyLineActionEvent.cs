/*
 * Holds lPage, lStartPos and lEndPos from NotifyLineAction; all three are int, so callers must
 * keep the constructor's parameter order.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyLineActionEvent
    {
        public int lPage;
        public int lStartPos;
        public int lEndPos;

        public _DHWPostilEvents_NotifyLineActionEvent(int lPage, int lStartPos, int lEndPos)
        {
            this.lPage = lPage;
            this.lStartPos = lStartPos;
            this.lEndPos = lEndPos;
        }
    }
}

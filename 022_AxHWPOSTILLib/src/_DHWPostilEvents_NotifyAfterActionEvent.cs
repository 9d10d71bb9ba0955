/*
 * Holds the four values reported by NotifyAfterAction, copied one-to-one into public writable
 * fields. It has the same layout as the before-action types but no plContinue, because nothing is
 * read back.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyAfterActionEvent
    {
        public int lActionType;
        public int lType;
        public string strName;
        public string strValue;

        public _DHWPostilEvents_NotifyAfterActionEvent(int lActionType, int lType, string strName, string strValue)
        {
            this.lActionType = lActionType;
            this.lType = lType;
            this.strName = strName;
            this.strValue = strValue;
        }
    }
}

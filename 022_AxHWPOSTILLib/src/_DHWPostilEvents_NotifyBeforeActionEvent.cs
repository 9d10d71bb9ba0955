/*
 * Holds NotifyBeforeAction's values in public writable fields. plContinue starts as the caller's
 * value, and the multicaster reads it back into the caller's ref parameter after raising, so
 * assigning it is how a handler answers.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyBeforeActionEvent
    {
        public int lActionType;
        public int lType;
        public string strName;
        public string strValue;
        public int plContinue;

        public _DHWPostilEvents_NotifyBeforeActionEvent(int lActionType, int lType, string strName, string strValue, int plContinue)
        {
            this.lActionType = lActionType;
            this.lType = lType;
            this.strName = strName;
            this.strValue = strValue;
            this.plContinue = plContinue;
        }
    }
}

/*
 * Holds the four values of JSNotifyBeforeAction in public writable fields, which the constructor
 * copies one-to-one. Unlike NotifyBeforeActionEvent, it has no plContinue field to answer with.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_JSNotifyBeforeActionEvent
    {
        public int lActionType;
        public int lType;
        public string strName;
        public string strValue;

        public _DHWPostilEvents_JSNotifyBeforeActionEvent(int lActionType, int lType, string strName, string strValue)
        {
            this.lActionType = lActionType;
            this.lType = lType;
            this.strName = strName;
            this.strValue = strValue;
        }
    }
}

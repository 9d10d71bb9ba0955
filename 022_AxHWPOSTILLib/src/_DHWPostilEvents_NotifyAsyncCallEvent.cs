/*
 * Holds lCallID, lRet and strRet from NotifyAsyncCall in public fields, copied in constructor
 * order; the two leading ints can be swapped without a compiler error.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyAsyncCallEvent
    {
        public int lCallID;
        public int lRet;
        public string strRet;

        public _DHWPostilEvents_NotifyAsyncCallEvent(int lCallID, int lRet, string strRet)
        {
            this.lCallID = lCallID;
            this.lRet = lRet;
            this.strRet = strRet;
        }
    }
}

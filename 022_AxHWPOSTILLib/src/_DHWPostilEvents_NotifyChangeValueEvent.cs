/*
 * Pairs pcName with pcNewValue from NotifyChangeValue, stored exactly as given with no null or
 * empty check.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyChangeValueEvent
    {
        public string pcName;
        public string pcNewValue;

        public _DHWPostilEvents_NotifyChangeValueEvent(string pcName, string pcNewValue)
        {
            this.pcName = pcName;
            this.pcNewValue = pcNewValue;
        }
    }
}

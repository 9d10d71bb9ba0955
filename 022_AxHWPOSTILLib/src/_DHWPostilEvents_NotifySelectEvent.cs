/*
 * Holds pcName and lNoteType from NotifySelect in public fields, copied as given with no check on
 * either.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifySelectEvent
    {
        public string pcName;
        public int lNoteType;

        public _DHWPostilEvents_NotifySelectEvent(string pcName, int lNoteType)
        {
            this.pcName = pcName;
            this.lNoteType = lNoteType;
        }
    }
}

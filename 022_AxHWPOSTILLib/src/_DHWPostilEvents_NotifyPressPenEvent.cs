/*
 * Holds lScreenX, lScreenY and lPress from NotifyPressPen, copied by position; all are int, so the
 * constructor's argument order must be kept.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyPressPenEvent
    {
        public int lScreenX;
        public int lScreenY;
        public int lPress;

        public _DHWPostilEvents_NotifyPressPenEvent(int lScreenX, int lScreenY, int lPress)
        {
            this.lScreenX = lScreenX;
            this.lScreenY = lScreenY;
            this.lPress = lPress;
        }
    }
}

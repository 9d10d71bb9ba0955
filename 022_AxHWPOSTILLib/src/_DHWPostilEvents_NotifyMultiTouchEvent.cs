/*
 * Holds NotifyMultiTouch's eleven int values: lPtFlag followed by five lScreenX/lScreenY pairs
 * numbered 1 to 5. The constructor copies them by position into public writable fields. A
 * transposed argument, such as lScreenY1 passed where lScreenX1 belongs, still compiles and
 * silently swaps coordinates. Nothing here marks how many pairs are meaningful for a given event;
 * all five are always stored.
 */
namespace AxHWPOSTILLib
{
    // Wrapper class for the _DHWPostil events
    public class _DHWPostilEvents_NotifyMultiTouchEvent
    {
        public int lPtFlag;
        public int lScreenX1;
        public int lScreenY1;
        public int lScreenX2;
        public int lScreenY2;
        public int lScreenX3;
        public int lScreenY3;
        public int lScreenX4;
        public int lScreenY4;
        public int lScreenX5;
        public int lScreenY5;

        public _DHWPostilEvents_NotifyMultiTouchEvent(int lPtFlag, int lScreenX1, int lScreenY1, int lScreenX2, int lScreenY2, int lScreenX3, int lScreenY3, int lScreenX4, int lScreenY4, int lScreenX5, int lScreenY5)
        {
            this.lPtFlag = lPtFlag;
            this.lScreenX1 = lScreenX1;
            this.lScreenY1 = lScreenY1;
            this.lScreenX2 = lScreenX2;
            this.lScreenY2 = lScreenY2;
            this.lScreenX3 = lScreenX3;
            this.lScreenY3 = lScreenY3;
            this.lScreenX4 = lScreenX4;
            this.lScreenY4 = lScreenY4;
            this.lScreenX5 = lScreenX5;
            this.lScreenY5 = lScreenY5;
        }
    }
}

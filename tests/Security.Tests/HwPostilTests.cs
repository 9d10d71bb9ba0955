using AxHWPOSTILLib;
using Xunit;

namespace Security.Tests
{
    public class HwPostilTests
    {
        [Fact]
        public void ControlEventReachesWrapperHandlerWithItsArguments()
        {
            var ax = new AxHWPostil();
            object from = null;
            _DHWPostilEvents_NotifySelectEvent args = null;
            ax.NotifySelect += (s, e) => { from = s; args = e; };
            new AxHWPostilEventMulticaster(ax).NotifySelect("note1", 3);
            Assert.Same(ax, from);
            Assert.Equal("note1", args.pcName);
            Assert.Equal(3, args.lNoteType);
        }

        [Fact]
        public void HandlerVetoIsWrittenBackToTheControl()
        {
            var ax = new AxHWPostil();
            ax.NotifyBeforeAction += (s, e) => e.plContinue = 0;
            int plContinue = 1;
            new AxHWPostilEventMulticaster(ax).NotifyBeforeAction(1, 2, "name", "value", ref plContinue);
            Assert.Equal(0, plContinue);
        }
    }
}

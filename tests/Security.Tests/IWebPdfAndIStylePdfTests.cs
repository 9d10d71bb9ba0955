using AxiStylePDF;
using AxiWebPDF;
using Xunit;

namespace Security.Tests
{
    public class IWebPdfAndIStylePdfTests
    {
        [Fact]
        public void ReaderEventReachesWrapperHandlerWithItsArguments()
        {
            using (var ax = new AxPDFReader())
            {
                object from = null;
                string caption = null;
                int index = 0;
                ax.OnMenuClick += (s, e) => { from = s; index = e.A_1; caption = e.A_2; };
                new AxPDFReaderEventMulticaster(ax).OnMenuClick(7, "Sign");
                Assert.Same(ax, from);
                Assert.Equal(7, index);
                Assert.Equal("Sign", caption);
            }
        }

        [Fact]
        public void ApplicationEventReachesWrapperHandlerWithItsArguments()
        {
            using (var ax = new AxSPApplication())
            {
                int nIndex = 0, effect = 0;
                bool opened = false;
                ax.OnModSignature += (s, e) => { nIndex = e.nIndex; effect = e.effect; };
                ax.OnOpen += (s, e) => opened = true;
                var sink = new AxSPApplicationEventMulticaster(ax);
                sink.OnModSignature(2, 5);
                sink.OnOpen();
                Assert.Equal(2, nIndex);
                Assert.Equal(5, effect);
                Assert.True(opened);
            }
        }
    }
}

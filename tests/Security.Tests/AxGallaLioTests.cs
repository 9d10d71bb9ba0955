using System;
using AxGallaLio;
using Xunit;

namespace Security.Tests
{
    public class AxGallaLioTests
    {
        [Fact]
        public void ControlEventReachesWrapperHandler()
        {
            using (var ax = new AxActiveX())
            {
                object from = null;
                ax.AfterOpenFile += (s, e) => from = s;
                new AxActiveXEventMulticaster(ax).AfterOpenFile();
                Assert.Same(ax, from);
            }
        }
    }
}

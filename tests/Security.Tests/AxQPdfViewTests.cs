using System;
using System.Collections.Generic;
using AxQPdfViewLib;
using QPdfViewLib;
using Xunit;

namespace Security.Tests
{
    public class AxQPdfViewTests
    {
        [Fact]
        public void EveryControlEventReachesWrapperHandlerWithItsArguments()
        {
            using (var ax = new AxQPdfView())
            {
                var seen = new List<string>();
                ax.destroyed_1 += (s, e) => { Assert.Same(ax, s); seen.Add("destroyed"); };
                ax.objectNameChanged += (s, e) => seen.Add("name:" + e.p_objectName);
                ax.windowTitleChanged += (s, e) => seen.Add("title:" + e.p_title);
                ax.windowIconTextChanged += (s, e) => seen.Add("icon:" + e.p_iconText);
                ax.customContextMenuRequested += (s, e) => seen.Add("menu:" + e.p_pos.x + "," + e.p_pos.y);
                ax.openFileEvent += (s, e) => seen.Add("open:" + e.p_filePath.GetValue(0));

                var sink = new AxQPdfViewEventMulticaster(ax);
                sink.destroyed_1();
                sink.objectNameChanged("viewer");
                sink.windowTitleChanged("doc.pdf");
                sink.windowIconTextChanged("pdf");
                sink.customContextMenuRequested(new QPoint { x = 3, y = 4 });
                sink.openFile(new[] { "/tmp/a.pdf" });

                Assert.Equal(new[] { "destroyed", "name:viewer", "title:doc.pdf", "icon:pdf", "menu:3,4", "open:/tmp/a.pdf" }, seen);
            }
        }

        [Fact]
        public void UkeyAdapterEventReachesItsWrapper()
        {
            using (var ax = new AxUkeyAdapter())
            {
                string title = null;
                ax.windowTitleChanged += (s, e) => title = e.p_title;
                new AxUkeyAdapterEventMulticaster(ax).windowTitleChanged("key");
                Assert.Equal("key", title);
            }
        }
    }
}

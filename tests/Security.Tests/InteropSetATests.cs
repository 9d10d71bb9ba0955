using System;
using System.Collections.Generic;
using AxNorvaRix;
using AxNPdfPreviewLib;
using Xunit;

namespace Security.Tests
{
    public class InteropSetATests
    {
        [Fact]
        public void NorvaRixEventsReachWrapperHandlersWithTheirArguments()
        {
            using (var ax = new AxMINETIAPdfSeal())
            {
                var seen = new List<string>();
                ax.PdfPosSignedEvent += (s, e) => { Assert.Same(ax, s); seen.Add("pos"); };
                ax.PdfSignedEvent += (s, e) => seen.Add("signed:" + e.signResult);
                ax.PdfRemovedEvent += (s, e) => seen.Add("removed:" + e.removeResult);
                ax.PdfVerifyEvent += (s, e) => seen.Add("verify:" + e.verifyResult);
                ax.PdfGetOrgSignPdfHashEvent += (s, e) => seen.Add("hash");
                ax.PdfParallelSignedEvent += (s, e) => seen.Add("parallel:" + e.signInfoJsonResult);

                var sink = new AxMINETIAPdfSealEventMulticaster(ax);
                sink.PdfPosSignedEvent();
                sink.PdfSignedEvent(1);
                sink.PdfRemovedEvent(2);
                sink.PdfVerifyEvent(3);
                sink.PdfGetOrgSignPdfHashEvent();
                sink.PdfParallelSignedEvent("{\"n\":4}");

                Assert.Equal(new[] { "pos", "signed:1", "removed:2", "verify:3", "hash", "parallel:{\"n\":4}" }, seen);
            }
        }

        [Fact]
        public void NPdfPreviewEventsReachWrapperAndHandlersAnswerBackThroughTheRefArgument()
        {
            using (var ax = new AxNPdfPreview())
            {
                var seen = new List<string>();
                ax.AfterSignPDF += (s, e) => { Assert.Same(ax, s); seen.Add("sign:" + e.ulRet); };
                ax.AfterDelSignature += (s, e) => seen.Add("del");
                ax.AfterMultiSignPDF += (s, e) => { seen.Add("multi:" + e.pData); e.pData = 9; };

                var sink = new AxNPdfPreviewEventMulticaster(ax);
                sink.AfterSignPDF(5u);
                sink.AfterDelSignature();
                sbyte data = 3;
                sink.AfterMultiSignPDF(ref data);

                Assert.Equal(new[] { "sign:5", "del", "multi:3" }, seen);
                Assert.Equal((sbyte)9, data);
            }
        }
    }
}

namespace AxiWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    public delegate void IPDFReaderEvents_OnStatusEventHandler(object sender, IPDFReaderEvents_OnStatusEvent e);

    public delegate void IPDFReaderEvents_AfterSignPDFEventHandler(object sender, IPDFReaderEvents_AfterSignPDFEvent e);

    public delegate void IPDFReaderEvents_AfterDelSignatureEventHandler(object sender, IPDFReaderEvents_AfterDelSignatureEvent e);

    public delegate void IPDFReaderEvents_OnModSignatureEventHandler(object sender, IPDFReaderEvents_OnModSignatureEvent e);

    public delegate void IPDFReaderEvents_OnMenuClickEventHandler(object sender, IPDFReaderEvents_OnMenuClickEvent e);

    public delegate void IPDFReaderEvents_OnToolsClickEventHandler(object sender, IPDFReaderEvents_OnToolsClickEvent e);

    public delegate void IPDFReaderEvents_OnPageNoChangeEventHandler(object sender, IPDFReaderEvents_OnPageNoChangeEvent e);

    public delegate void IPDFReaderEvents_OnKeyPressEventHandler(object sender, IPDFReaderEvents_OnKeyPressEvent e);

    public class IPDFReaderEvents_OnStatusEvent
    {
        public string A_1;

        public IPDFReaderEvents_OnStatusEvent(string A_1)
        {
            this.A_1 = A_1;
        }
    }

    public class IPDFReaderEvents_AfterSignPDFEvent
    {
        public int A_1;

        public IPDFReaderEvents_AfterSignPDFEvent(int A_1)
        {
            this.A_1 = A_1;
        }
    }

    public class IPDFReaderEvents_AfterDelSignatureEvent
    {
        public int A_1;

        public IPDFReaderEvents_AfterDelSignatureEvent(int A_1)
        {
            this.A_1 = A_1;
        }
    }

    public class IPDFReaderEvents_OnModSignatureEvent
    {
        public int A_1;

        public bool A_2;

        public IPDFReaderEvents_OnModSignatureEvent(int A_1, bool A_2)
        {
            this.A_1 = A_1;
            this.A_2 = A_2;
        }
    }

    public class IPDFReaderEvents_OnMenuClickEvent
    {
        public int A_1;

        public string A_2;

        public IPDFReaderEvents_OnMenuClickEvent(int A_1, string A_2)
        {
            this.A_1 = A_1;
            this.A_2 = A_2;
        }
    }

    public class IPDFReaderEvents_OnToolsClickEvent
    {
        public int A_1;

        public string A_2;

        public IPDFReaderEvents_OnToolsClickEvent(int A_1, string A_2)
        {
            this.A_1 = A_1;
            this.A_2 = A_2;
        }
    }

    public class IPDFReaderEvents_OnPageNoChangeEvent
    {
        public int A_1;

        public IPDFReaderEvents_OnPageNoChangeEvent(int A_1)
        {
            this.A_1 = A_1;
        }
    }

    public class IPDFReaderEvents_OnKeyPressEvent
    {
        public int A_1;

        public int A_2;

        public IPDFReaderEvents_OnKeyPressEvent(int A_1, int A_2)
        {
            this.A_1 = A_1;
            this.A_2 = A_2;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxPDFReaderEventMulticaster : iWebPDF.IPDFReaderEvents
    {
        private AxPDFReader parent;

        public AxPDFReaderEventMulticaster(AxPDFReader parent)
        {
            this.parent = parent;
        }

        public virtual void OnCreate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCreate(parent, e);
        }

        public virtual void OnDestroy()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDestroy(parent, e);
        }

        public virtual void OnStatus(string A_1)
        {
            IPDFReaderEvents_OnStatusEvent e = new IPDFReaderEvents_OnStatusEvent(A_1);
            parent.RaiseOnOnStatus(parent, e);
        }

        public virtual void AfterOpenFile()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterOpenFile(parent, e);
        }

        public virtual void AfterCloseFile()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterCloseFile(parent, e);
        }

        public virtual void AfterSignPDF(int A_1)
        {
            IPDFReaderEvents_AfterSignPDFEvent e = new IPDFReaderEvents_AfterSignPDFEvent(A_1);
            parent.RaiseOnAfterSignPDF(parent, e);
        }

        public virtual void AfterDelSignature(int A_1)
        {
            IPDFReaderEvents_AfterDelSignatureEvent e = new IPDFReaderEvents_AfterDelSignatureEvent(A_1);
            parent.RaiseOnAfterDelSignature(parent, e);
        }

        public virtual void OnModSignature(int A_1, bool A_2)
        {
            IPDFReaderEvents_OnModSignatureEvent e = new IPDFReaderEvents_OnModSignatureEvent(A_1, A_2);
            parent.RaiseOnOnModSignature(parent, e);
        }

        public virtual void OnMenuClick(int A_1, string A_2)
        {
            IPDFReaderEvents_OnMenuClickEvent e = new IPDFReaderEvents_OnMenuClickEvent(A_1, A_2);
            parent.RaiseOnOnMenuClick(parent, e);
        }

        public virtual void OnToolsClick(int A_1, string A_2)
        {
            IPDFReaderEvents_OnToolsClickEvent e = new IPDFReaderEvents_OnToolsClickEvent(A_1, A_2);
            parent.RaiseOnOnToolsClick(parent, e);
        }

        public virtual void OnPageNoChange(int A_1)
        {
            IPDFReaderEvents_OnPageNoChangeEvent e = new IPDFReaderEvents_OnPageNoChangeEvent(A_1);
            parent.RaiseOnOnPageNoChange(parent, e);
        }

        public virtual void OnKeyPress(int A_1, int A_2)
        {
            IPDFReaderEvents_OnKeyPressEvent e = new IPDFReaderEvents_OnKeyPressEvent(A_1, A_2);
            parent.RaiseOnOnKeyPress(parent, e);
        }

        public virtual void OnSnapShot()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnSnapShot(parent, e);
        }

        public virtual void OnWebOpenAfter()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnWebOpenAfter(parent, e);
        }

        public virtual void OnWebSaveAfter()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnWebSaveAfter(parent, e);
        }

        public virtual void AfterUpdateCommentInfo()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterUpdateCommentInfo(parent, e);
        }

        public virtual void AfterDelComment()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterDelComment(parent, e);
        }

        public virtual void OnViewChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnViewChange(parent, e);
        }

        public virtual void OnPrintStart()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPrintStart(parent, e);
        }

        public virtual void OnPrintCancel()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPrintCancel(parent, e);
        }

        public virtual void AfterControlReady()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterControlReady(parent, e);
        }

        public virtual void AfterAddComment()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterAddComment(parent, e);
        }
    }
}

namespace AxNorvaRix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Implements the component's event interface and forwards each callback to the hosting
    /// control. ClassInterfaceType.None exposes only the implemented event interface to COM, so the
    /// callbacks are matched by that interface.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxMINETIAPdfSealEventMulticaster : NorvaRix._DBJCAPdfSealEvents {
        
        private AxMINETIAPdfSeal parent;
        
        /// <summary>
        /// The parent must be non-null. Every callback dereferences it, and the constructor does
        /// not check it.
        /// </summary>
        public AxMINETIAPdfSealEventMulticaster(AxMINETIAPdfSeal parent) {
            this.parent = parent;
        }
        
        ///<summary>
        ///This event applies to the end of PDF document signing.
        ///</summary>
        public virtual void PdfSignedEvent(int signResult) {
            // The result code is copied as received. Its meaning is defined by the component, not
            // checked here.
            _DBJCAPdfSealEvents_PdfSignedEventEvent e = new _DBJCAPdfSealEvents_PdfSignedEventEvent(signResult);
            // The parent is passed as the sender, so handlers see the hosting control rather than
            // this forwarder.
            parent.RaiseOnPdfSignedEvent(parent, e);
        }
        
        ///<summary>
        ///This event applies to the end of PDF document cancel signature.
        ///</summary>
        public virtual void PdfRemovedEvent(int removeResult) {
            _DBJCAPdfSealEvents_PdfRemovedEventEvent e = new _DBJCAPdfSealEvents_PdfRemovedEventEvent(removeResult);
            parent.RaiseOnPdfRemovedEvent(parent, e);
        }
        
        ///<summary>
        ///This event applies to the end of PDF document verify signature.
        ///</summary>
        public virtual void PdfVerifyEvent(int verifyResult) {
            _DBJCAPdfSealEvents_PdfVerifyEventEvent e = new _DBJCAPdfSealEvents_PdfVerifyEventEvent(verifyResult);
            parent.RaiseOnPdfVerifyEvent(parent, e);
        }
        
        ///<summary>
        ///This event applies to the end of PDF document parallel signing.
        ///</summary>
        public virtual void PdfParallelSignedEvent(string signInfoJsonResult) {
            // The JSON text is passed through unparsed and may be null or empty. Handlers must
            // validate it themselves.
            _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e = new _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(signInfoJsonResult);
            parent.RaiseOnPdfParallelSignedEvent(parent, e);
        }
    }
    
    ///<summary>Event notification: This event applies to the end of PDF document signing.</summary>
    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e);

    ///<summary>Event notification: This event applies to the end of PDF document cancel signature.</summary>
    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e);

    ///<summary>Event notification: This event applies to the end of PDF document verify signature.</summary>
    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e);

    ///<summary>Event notification: This event applies to the end of PDF document parallel signing.</summary>
    public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e);
    
    /// <summary>
    /// Plain holders with public fields, one per event. They do not derive from EventArgs, so
    /// handlers read the fields directly.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfSignedEventEvent {
        
        public int signResult;
        
        public _DBJCAPdfSealEvents_PdfSignedEventEvent(int signResult) {
            this.signResult = signResult;
        }
    }

    public class _DBJCAPdfSealEvents_PdfRemovedEventEvent {
        
        public int removeResult;
        
        public _DBJCAPdfSealEvents_PdfRemovedEventEvent(int removeResult) {
            this.removeResult = removeResult;
        }
    }

    public class _DBJCAPdfSealEvents_PdfVerifyEventEvent {
        
        public int verifyResult;
        
        public _DBJCAPdfSealEvents_PdfVerifyEventEvent(int verifyResult) {
            this.verifyResult = verifyResult;
        }
    }

    /// <summary>
    /// Unlike the other three results, the parallel signing result is text, not an int code.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfParallelSignedEventEvent {
        
        public string signInfoJsonResult;
        
        public _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(string signInfoJsonResult) {
            this.signInfoJsonResult = signInfoJsonResult;
        }
    }
}

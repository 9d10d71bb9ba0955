#pragma warning disable 1591

namespace AxNorvaRix {
    
    
    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor name the same
    /// control, so keep them equal if either changes. DesignTimeVisible lets the designer list and
    /// show the control. DefaultEvent makes PdfSignedEvent the event the designer wires up by
    /// default.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{1a5f8ea9-5a10-47ef-81e7-df7ad23955bc}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("PdfSignedEvent")]
    public class AxMINETIAPdfSeal : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed reference to the live control. Only AttachInterfaces sets it, so it stays null
        /// until the control is created, or for good if the cast there fails. Every public method
        /// tests it before calling through, which turns a too-early call into an
        /// InvalidActiveXStateException naming the method instead of a NullReferenceException.
        /// </summary>
        private NorvaRix._DBJCAPdfSeal ocx;
        
        /// <summary>
        /// Sink object that CreateSink builds with a reference to this control and hands to the
        /// connection point as the receiver of the control's events.
        /// </summary>
        private AxMINETIAPdfSealEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection between ocx and the sink. DetachSink disconnects it. It stays null when
        /// CreateSink fails before the cookie is made.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for PdfSignedEvent. It is null while no handler is attached, and that
        /// null state is what RaiseOnPdfSignedEvent tests before invoking.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfSignedEventEventHandler _DBJCAPdfSealEvents_PdfSignedEventEvent;

        /// <summary>
        /// Backing delegate for PdfRemovedEvent. It is rebuilt by Combine and Remove in the event
        /// accessors and read by RaiseOnPdfRemovedEvent.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfRemovedEventEventHandler _DBJCAPdfSealEvents_PdfRemovedEventEvent;

        /// <summary>
        /// Backing delegate for PdfVerifyEvent. It follows the same null-means-no-handlers rule as
        /// the other three event fields.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfVerifyEventEventHandler _DBJCAPdfSealEvents_PdfVerifyEventEvent;

        /// <summary>
        /// Backing delegate for PdfParallelSignedEvent. RaiseOnPdfParallelSignedEvent is its only
        /// reader.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler _DBJCAPdfSealEvents_PdfParallelSignedEventEvent;

        /// <summary>
        /// Only passes the class id to AxHost and does not set ocx. AttachInterfaces fills ocx once
        /// AxHost has created the control, so a method called right after construction throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxMINETIAPdfSeal() : 
                base("1a5f8ea9-5a10-47ef-81e7-df7ad23955bc") {
        }

        /// <summary>
        /// PdfSignedEvent: __OnPdfSignedEvent__Event
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent {
            // Synchronized makes the accessor lock on this instance. Two threads adding or
            // removing at once therefore cannot both read the old delegate and lose one handler
            // when the field is rebuilt.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine with a null field yields just the new handler. Adding the same
                // handler twice puts it in the list twice, so it runs twice on each raise.
                this._DBJCAPdfSealEvents_PdfSignedEventEvent = ((_DBJCAPdfSealEvents_PdfSignedEventEventHandler)(System.Delegate.Combine(this._DBJCAPdfSealEvents_PdfSignedEventEvent, value)));
            }
            // The remove accessor takes the same instance lock as add, so add and remove of this
            // event never interleave.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last occurrence of the handler. For example, list
                // A, B, A minus A gives A, B. If the removed handler was the only one, the field
                // goes back to null; a handler never added leaves the field unchanged.
                this._DBJCAPdfSealEvents_PdfSignedEventEvent = ((_DBJCAPdfSealEvents_PdfSignedEventEventHandler)(System.Delegate.Remove(this._DBJCAPdfSealEvents_PdfSignedEventEvent, value)));
            }
        }

        /// <summary>
        /// PdfRemovedEvent: __OnPdfRemovedEvent__Event
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent {
            // Same instance locking as the PdfSignedEvent accessors. It also serialises with them,
            // because all accessors lock the same object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine appends the handler to the end of the list, so handlers run in the order
                // they were added.
                this._DBJCAPdfSealEvents_PdfRemovedEventEvent = ((_DBJCAPdfSealEvents_PdfRemovedEventEventHandler)(System.Delegate.Combine(this._DBJCAPdfSealEvents_PdfRemovedEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing the last handler sets the field to null, so RaiseOnPdfRemovedEvent then
                // does nothing.
                this._DBJCAPdfSealEvents_PdfRemovedEventEvent = ((_DBJCAPdfSealEvents_PdfRemovedEventEventHandler)(System.Delegate.Remove(this._DBJCAPdfSealEvents_PdfRemovedEventEvent, value)));
            }
        }

        /// <summary>
        /// PdfVerifyEvent: __OnPdfVerifyEvent__Event
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent {
            // Locking and list rules match the other events; only the backing field differs.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // A null value passed to add leaves the field unchanged, because Combine ignores a
                // null argument.
                this._DBJCAPdfSealEvents_PdfVerifyEventEvent = ((_DBJCAPdfSealEvents_PdfVerifyEventEventHandler)(System.Delegate.Combine(this._DBJCAPdfSealEvents_PdfVerifyEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Remove compares handlers by target and method, so a new delegate built from the
                // same method and object removes the one added earlier.
                this._DBJCAPdfSealEvents_PdfVerifyEventEvent = ((_DBJCAPdfSealEvents_PdfVerifyEventEventHandler)(System.Delegate.Remove(this._DBJCAPdfSealEvents_PdfVerifyEventEvent, value)));
            }
        }

        /// <summary>
        /// PdfParallelSignedEvent: __OnPdfParallelSignedEvent__Event
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler PdfParallelSignedEvent {
            // Same pattern for the fourth event, so the field keeps its null state when no
            // handlers are attached.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends to the PdfParallelSignedEvent list under the instance lock.
                this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent = ((_DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler)(System.Delegate.Combine(this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Leaves the field null after the last handler is removed, which
                // RaiseOnPdfParallelSignedEvent relies on.
                this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent = ((_DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler)(System.Delegate.Remove(this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent, value)));
            }
        }

        /// <summary>
        /// The wrapper does no encoding of its own. The path argument reaches the control exactly
        /// as given, and the string that comes back is returned as is, including a null if the
        /// control returns no string.
        /// </summary>
        public virtual string FileBase64Encode(string filepathBase64) {
            if ((this.ocx == null)) {
                // The exception carries the member name and MethodInvoke, so the caller sees which
                // call came before the control was attached. Every method below reports itself the
                // same way.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBase64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.FileBase64Encode(filepathBase64);
            return returnValue;
        }

        /// <summary>
        /// Passes no arguments, so the result depends only on state inside the control. The int
        /// comes back unchecked; any meaning of its values is defined by the control, not here.
        /// </summary>
        public virtual int Pdf_ParallelSignEx() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ParallelSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_ParallelSignEx();
            return returnValue;
        }

        /// <summary>
        /// Passes only the JSON string. FileMergeParallelSignEx sends the same JSON together with
        /// input and output names.
        /// </summary>
        public virtual int Pdf_MergeParallelSignEx(string signInfoJson) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_MergeParallelSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_MergeParallelSignEx(signInfoJson);
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string without parsing it, so callers must handle an empty or null
        /// result themselves.
        /// </summary>
        public virtual string Pdf_GetLastParallelSignData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetLastParallelSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetLastParallelSignData();
            return returnValue;
        }

        /// <summary>
        /// Three strings go through in order: input name, output name, JSON. Swapping the first two
        /// is not caught here, because both are plain strings.
        /// </summary>
        public virtual int FileMergeParallelSignEx(string inputFileNameBase64, string outputFileNameBase64, string signInfoJson) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileMergeParallelSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FileMergeParallelSignEx(inputFileNameBase64, outputFileNameBase64, signInfoJson);
            return returnValue;
        }

        /// <summary>
        /// No arguments and an int result, like Pdf_ParallelSignEx. The wrapper adds nothing beyond
        /// the null test on ocx.
        /// </summary>
        public virtual int Pdf_BatchParallelSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchParallelSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_BatchParallelSign();
            return returnValue;
        }

        /// <summary>
        /// Takes the same five keyword and offset values as Pdf_ParallelKeywordSign, plus input and
        /// output names, and returns a string rather than an int. The offsets are ints, and no
        /// range check is made before forwarding.
        /// </summary>
        public virtual string FileParallelSealByKeywords(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileParallelSealByKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.FileParallelSealByKeywords(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
            return returnValue;
        }

        /// <summary>
        /// Same five values as Pdf_KeywordSignOffset, but the result is a string here and an int
        /// there, so callers must not mix the two result checks.
        /// </summary>
        public virtual string Pdf_ParallelKeywordSign(string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ParallelKeywordSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_ParallelKeywordSign(strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
            return returnValue;
        }

        /// <summary>
        /// Forwards the title string without trimming or checking it. Any match rules belong to the
        /// control.
        /// </summary>
        public virtual int Pdf_GotoOutlineTitle(string outlineTitle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GotoOutlineTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_GotoOutlineTitle(outlineTitle);
            return returnValue;
        }

        /// <summary>
        /// Adds xOffset and yOffset to the three values Pdf_KeywordSign takes, and forwards all
        /// five in the same order.
        /// </summary>
        public virtual int Pdf_KeywordSignOffset(string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_KeywordSignOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_KeywordSignOffset(strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string unchanged. The wrapper keeps no copy, so each call asks the
        /// control again.
        /// </summary>
        public virtual string Pdf_GetAllParallelSignData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetAllParallelSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetAllParallelSignData();
            return returnValue;
        }

        /// <summary>
        /// Takes a single JSON string, like Pdf_MergeParallelSignEx. The wrapper does not validate
        /// the JSON; malformed text reaches the control as is.
        /// </summary>
        public virtual int Pdf_MergeParallelSignArray(string signInfoJson) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_MergeParallelSignArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_MergeParallelSignArray(signInfoJson);
            return returnValue;
        }

        /// <summary>
        /// The coordinate list goes through as one JSON string, and lCoordinateType as a plain int.
        /// Neither is checked here, and the string result is returned unchanged.
        /// </summary>
        public virtual string FileParallelSealByCoordinateList(string inputFileNameBase64, string outputFileNameBase64, string jsonData, int lCoordinateType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileParallelSealByCoordinateList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.FileParallelSealByCoordinateList(inputFileNameBase64, outputFileNameBase64, jsonData, lCoordinateType);
            return returnValue;
        }

        /// <summary>
        /// The url string is forwarded without any check of its form. The int result is not
        /// interpreted.
        /// </summary>
        public virtual int Pdf_SubmitServer(string url) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SubmitServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_SubmitServer(url);
            return returnValue;
        }

        /// <summary>
        /// The whole document travels in one string argument, so large inputs mean a large string
        /// held by the caller for the duration of the call.
        /// </summary>
        public virtual int Pdf_OpenBase64(string pdfBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_OpenBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_OpenBase64(pdfBase64);
            return returnValue;
        }

        /// <summary>
        /// No arguments. Whatever target the control uses is not chosen by this wrapper.
        /// </summary>
        public virtual int Pdf_SaveAs() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_SaveAs();
            return returnValue;
        }

        /// <summary>
        /// Eight values are forwarded in declared order. The page numbers are ints and the
        /// positions floats, with no check that lStartPage is not after lEndPage or that lPageNo
        /// lies between them.
        /// </summary>
        public virtual int FileBatchSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBatchSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FileBatchSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
            return returnValue;
        }

        /// <summary>
        /// The name suggests a count, but the int is returned as the control gives it and the
        /// wrapper does not check its sign.
        /// </summary>
        public virtual int FileGetPageCount(string inputFileNameBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FileGetPageCount(inputFileNameBase64);
            return returnValue;
        }

        /// <summary>
        /// Takes an output name and a float position pair, with no input name, so the source is
        /// whatever the control already holds.
        /// </summary>
        public virtual int Pdf_BatchSignByCoordinate(string outFileNameBase64, float xPos, float yPos) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchSignByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_BatchSignByCoordinate(outFileNameBase64, xPos, yPos);
            return returnValue;
        }

        /// <summary>
        /// The type selector is a plain int with no range check here, and the result is the
        /// control's int unchanged.
        /// </summary>
        public virtual int Pdf_GetPageSize(int type) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_GetPageSize(type);
            return returnValue;
        }

        /// <summary>
        /// The page range and the two mode ints are forwarded without checks. For example,
        /// startPage 5 and endPage 2 reach the control as 5 and 2.
        /// </summary>
        public virtual int FilePrintPDF(string inputFileNameBase64, string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePrintPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FilePrintPDF(inputFileNameBase64, printDeviceNameBase64, startPage, endPage, printDirection, printMode);
            return returnValue;
        }

        /// <summary>
        /// Takes only the file and device names. FilePrintPDF passes the same two strings plus
        /// range and mode ints.
        /// </summary>
        public virtual int FilePrintPDFAuto(string inputFileNameBase64, string printDeviceNameBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePrintPDFAuto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FilePrintPDFAuto(inputFileNameBase64, printDeviceNameBase64);
            return returnValue;
        }

        /// <summary>
        /// No arguments and an int result, forwarded after the usual ocx test.
        /// </summary>
        public virtual int Pdf_Print() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Print();
            return returnValue;
        }

        /// <summary>
        /// Has no arguments like Pdf_ParallelSignEx, but returns a string where that method returns
        /// an int.
        /// </summary>
        public virtual string Pdf_ParallelSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ParallelSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_ParallelSign();
            return returnValue;
        }

        /// <summary>
        /// Has the same three string parameters in the same order as FileMergeParallelSignEx, and
        /// returns an int.
        /// </summary>
        public virtual int Pdf_MergeParallelSign(string inputFileNameBase64, string outputFileNameBase64, string signInfoJson) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_MergeParallelSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_MergeParallelSign(inputFileNameBase64, outputFileNameBase64, signInfoJson);
            return returnValue;
        }

        /// <summary>
        /// The string result comes back unparsed. Any structure it has is defined by the control.
        /// </summary>
        public virtual string Pdf_GetParallelSignPos() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetParallelSignPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetParallelSignPos();
            return returnValue;
        }

        /// <summary>
        /// Input and output names are forwarded in that order. Passing the same name for both is
        /// not prevented here.
        /// </summary>
        public virtual int Pdf_RewritePDF(string inputFileNameBase64, string outputFileNameBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_RewritePDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_RewritePDF(inputFileNameBase64, outputFileNameBase64);
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string as is. The wrapper caches nothing, so repeated calls go to
        /// the control each time.
        /// </summary>
        public virtual string Pdf_GetXBYSealPicList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetXBYSealPicList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetXBYSealPicList();
            return returnValue;
        }

        /// <summary>
        /// The image data travels as one string argument. Its size and form are not checked before
        /// forwarding.
        /// </summary>
        public virtual int Pdf_SetStampPic(string sStampBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetStampPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_SetStampPic(sStampBase64);
            return returnValue;
        }

        /// <summary>
        /// The id string is passed straight through. Pdf_LoginByCertId and Pdf_IsLogin take the
        /// same kind of argument.
        /// </summary>
        public virtual int Pdf_SetCertId(string inputCertId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetCertId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_SetCertId(inputCertId);
            return returnValue;
        }

        /// <summary>
        /// No arguments. Any state this resets lives inside the control, not in this wrapper.
        /// </summary>
        public virtual int Pdf_ResetSelectUserCertId() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ResetSelectUserCertId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_ResetSelectUserCertId();
            return returnValue;
        }

        /// <summary>
        /// Same shape as Pdf_GetXBYSealPicList: no arguments and a string result.
        /// </summary>
        public virtual string Pdf_GetKeySealPicList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetKeySealPicList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetKeySealPicList();
            return returnValue;
        }

        /// <summary>
        /// No arguments and an int result. The wrapper tracks no login state of its own.
        /// </summary>
        public virtual int Pdf_XBYLogout() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_XBYLogout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_XBYLogout();
            return returnValue;
        }

        /// <summary>
        /// Forwards the id string unchanged and returns the int the control gives.
        /// </summary>
        public virtual int Pdf_LoginByCertId(string inputCertId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_LoginByCertId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_LoginByCertId(inputCertId);
            return returnValue;
        }

        /// <summary>
        /// The result is an int, not a bool, so callers compare it against the control's own
        /// values.
        /// </summary>
        public virtual int Pdf_IsLogin(string inputCertId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_IsLogin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_IsLogin(inputCertId);
            return returnValue;
        }

        /// <summary>
        /// No arguments and an int result, forwarded after the ocx test.
        /// </summary>
        public virtual int Pdf_PagingSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PagingSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_PagingSign();
            return returnValue;
        }

        /// <summary>
        /// Takes the keyword string and two ints. Pdf_KeywordSignOffset takes the same three plus x
        /// and y offsets.
        /// </summary>
        public virtual int Pdf_KeywordSign(string strKeywordBase64, int lSearchType, int lMultiSeal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_KeywordSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_KeywordSign(strKeywordBase64, lSearchType, lMultiSeal);
            return returnValue;
        }

        /// <summary>
        /// The JSON string is forwarded unparsed. Any schema is the control's concern.
        /// </summary>
        public virtual int Pdf_SetAppData(string jsonData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetAppData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_SetAppData(jsonData);
            return returnValue;
        }

        /// <summary>
        /// Six values go through in order. bizNum is the only string after the position floats, and
        /// none of the values is checked here.
        /// </summary>
        public virtual int FileSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FileSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
            return returnValue;
        }

        /// <summary>
        /// Takes a plain path argument, unlike the methods whose names carry a Base64 suffix. The
        /// wrapper treats both kinds as opaque strings.
        /// </summary>
        public virtual int Pdf_ValidPdfFile(string pdfpath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ValidPdfFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_ValidPdfFile(pdfpath);
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string unchanged. Pdf_PackLastSignPart takes a string parameter
        /// named lastSignPart.
        /// </summary>
        public virtual string Pdf_GetLastSignPart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetLastSignPart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetLastSignPart();
            return returnValue;
        }

        /// <summary>
        /// Forwards input name, output name and lastSignPart in that order, and returns the int
        /// result.
        /// </summary>
        public virtual int Pdf_PackLastSignPart(string inputFileNameBase64, string outputFileNameBase64, string lastSignPart) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PackLastSignPart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_PackLastSignPart(inputFileNameBase64, outputFileNameBase64, lastSignPart);
            return returnValue;
        }

        /// <summary>
        /// Takes a file name and returns an int, like FileGetPageCount. The wrapper performs no
        /// file access itself.
        /// </summary>
        public virtual int FileGetSealCount(string inputFileNameBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FileGetSealCount(inputFileNameBase64);
            return returnValue;
        }

        /// <summary>
        /// Same keyword and offset values as Pdf_KeywordSignOffset, preceded by input and output
        /// names, with an int result.
        /// </summary>
        public virtual int FileSealByKeywordsOffset(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealByKeywordsOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FileSealByKeywordsOffset(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
            return returnValue;
        }

        /// <summary>
        /// Takes the file content itself instead of input and output names, and returns a string
        /// instead of an int. Otherwise it has the same keyword and offset parameters as
        /// FileSealByKeywordsOffset.
        /// </summary>
        public virtual string FileDataSealByKeywordsOffset(string inputFileDataBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataSealByKeywordsOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.FileDataSealByKeywordsOffset(inputFileDataBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
            return returnValue;
        }

        /// <summary>
        /// No arguments; the int result is forwarded as is. Show_ToolBar has the same shape.
        /// </summary>
        public virtual int Hide_ToolBar() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hide_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Hide_ToolBar();
            return returnValue;
        }

        /// <summary>
        /// Same shape as Hide_ToolBar. Calling either one before the control exists throws instead
        /// of being queued.
        /// </summary>
        public virtual int Show_ToolBar() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Show_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Show_ToolBar();
            return returnValue;
        }

        /// <summary>
        /// Takes no path, unlike Pdf_Open_path and Pdf_OpenBase64. Any choice of file happens
        /// inside the control.
        /// </summary>
        public virtual int Pdf_Open() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Open();
            return returnValue;
        }

        /// <summary>
        /// No arguments. Pdf_Save_Path is the variant that passes a target path.
        /// </summary>
        public virtual int Pdf_Save() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Save();
            return returnValue;
        }

        /// <summary>
        /// No arguments and no zoom factor. The size of each step belongs to the control.
        /// </summary>
        public virtual int Pdf_ZoomIn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_ZoomIn();
            return returnValue;
        }

        /// <summary>
        /// Counterpart call with the same shape as Pdf_ZoomIn.
        /// </summary>
        public virtual int Pdf_ZoomOut() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_ZoomOut();
            return returnValue;
        }

        /// <summary>
        /// No arguments. The wrapper does not track the current page.
        /// </summary>
        public virtual int Pdf_PageUp() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_PageUp();
            return returnValue;
        }

        /// <summary>
        /// Same shape as Pdf_PageUp, with the int result forwarded unchanged.
        /// </summary>
        public virtual int Pdf_PageDown() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_PageDown();
            return returnValue;
        }

        /// <summary>
        /// The page number is forwarded without a bounds check against Pdf_GetPageCount, so 0 or a
        /// value beyond the last page reaches the control as given.
        /// </summary>
        public virtual int Pdf_PageOn(int pagenum) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_PageOn(pagenum);
            return returnValue;
        }

        /// <summary>
        /// No size is passed. Pdf_Reload_page is the call that forwards width and height.
        /// </summary>
        public virtual int Pdf_OnSize() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_OnSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_OnSize();
            return returnValue;
        }

        /// <summary>
        /// No arguments, with the int result forwarded as is.
        /// </summary>
        public virtual int Pdf_Sign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Sign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Sign();
            return returnValue;
        }

        /// <summary>
        /// No arguments. Results may also arrive through PdfVerifyEvent if the sink is connected;
        /// the wrapper itself does not link the call to that event.
        /// </summary>
        public virtual int Pdf_Verify() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Verify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Verify();
            return returnValue;
        }

        /// <summary>
        /// Forwards the path string unchanged, with no file existence check here.
        /// </summary>
        public virtual int Pdf_Open_path(string pdfpath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Open_path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Open_path(pdfpath);
            return returnValue;
        }

        /// <summary>
        /// The two ints go through in order, width then height. Negative or zero values are not
        /// rejected here.
        /// </summary>
        public virtual int Pdf_Reload_page(int winW, int winH) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Reload_page", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Reload_page(winW, winH);
            return returnValue;
        }

        /// <summary>
        /// Reads the count from the control on each call; nothing is cached in this class.
        /// </summary>
        public virtual int Pdf_GetPageCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_GetPageCount();
            return returnValue;
        }

        /// <summary>
        /// Also read fresh from the control each time. Pdf_PageOn takes a page number of the same
        /// int type.
        /// </summary>
        public virtual int Pdf_GetPageNum() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_GetPageNum();
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string as is, which may be null if the control returns no string.
        /// </summary>
        public virtual string Pdf_GetFileName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetFileName();
            return returnValue;
        }

        /// <summary>
        /// Same shape as Pdf_GetFileName: no arguments and a string result.
        /// </summary>
        public virtual string Pdf_GetFilePath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetFilePath();
            return returnValue;
        }

        /// <summary>
        /// Returns the control's int unchanged. Any flag semantics are defined by the control.
        /// </summary>
        public virtual int GetFileChange() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFileChange();
            return returnValue;
        }

        /// <summary>
        /// Forwards the path string exactly as given; no directory or file checks happen here.
        /// </summary>
        public virtual int Pdf_Save_Path(string savePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Save_Path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Save_Path(savePath);
            return returnValue;
        }

        /// <summary>
        /// No arguments and an int result, after the usual ocx test.
        /// </summary>
        public virtual int Pdf_BatchSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_BatchSign();
            return returnValue;
        }

        /// <summary>
        /// No arguments. Any position it uses is held by the control.
        /// </summary>
        public virtual int Pdf_Go_SignPos() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Go_SignPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Go_SignPos();
            return returnValue;
        }

        /// <summary>
        /// One of only two void members. The only failures a caller sees are the missing-control
        /// exception or an exception from the COM call itself. bShow is an int, not a bool.
        /// </summary>
        public virtual void Pdf_Show_Outline(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Show_Outline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Show_Outline(bShow);
        }

        /// <summary>
        /// The whole document comes back as one string, so memory use grows with file size on the
        /// caller's side.
        /// </summary>
        public virtual string Pdf_GetFileBase64() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_GetFileBase64();
            return returnValue;
        }

        /// <summary>
        /// No arguments and an int result. PdfRemovedEvent handlers are invoked only through
        /// RaiseOnPdfRemovedEvent, not by this method.
        /// </summary>
        public virtual int Pdf_RemoveSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_RemoveSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_RemoveSign();
            return returnValue;
        }

        /// <summary>
        /// Both the names string and the state int are forwarded unchanged. Any list format inside
        /// the string is the control's concern.
        /// </summary>
        public virtual int Pdf_EnableToolBtn(string toolBtnNames, int state) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_EnableToolBtn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_EnableToolBtn(toolBtnNames, state);
            return returnValue;
        }

        /// <summary>
        /// Reads the count from the control each time. FileGetSealCount is the variant that takes a
        /// file name.
        /// </summary>
        public virtual int Pdf_GetSealCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_GetSealCount();
            return returnValue;
        }

        /// <summary>
        /// Takes an int flag like Pdf_Show_Outline, but unlike that method it returns an int.
        /// </summary>
        public virtual int Pdf_ShowStateBar(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ShowStateBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_ShowStateBar(bShow);
            return returnValue;
        }

        /// <summary>
        /// Returns an int, not a bool, so callers compare it with the control's values.
        /// </summary>
        public virtual int Pdf_IsOpen() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_IsOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_IsOpen();
            return returnValue;
        }

        /// <summary>
        /// No arguments. ocx stays set after this call, so later calls still reach the control.
        /// </summary>
        public virtual int Pdf_Close() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Pdf_Close();
            return returnValue;
        }

        /// <summary>
        /// Forwards the search string unchanged and returns the control's string result without
        /// parsing it.
        /// </summary>
        public virtual string Pdf_SearchText(string searchText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SearchText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.Pdf_SearchText(searchText);
            return returnValue;
        }

        /// <summary>
        /// The second void member. The page and y values are forwarded without range checks.
        /// </summary>
        public virtual void Pdf_Go_Position(int pageno, int y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Go_Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Go_Position(pageno, y);
        }

        /// <summary>
        /// Runs after the control exists and relies on ocx already being set. ConnectionPointCookie
        /// joins the multicaster to the control's _DBJCAPdfSealEvents connection point. If that
        /// fails, the exception is caught and ignored, so events stay disconnected while the
        /// methods still work.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The sink must exist before the cookie, because the cookie is given it as the
                // receiver of the control's events.
                this.eventMulticaster = new AxMINETIAPdfSealEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NorvaRix._DBJCAPdfSealEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Ends the connection made in CreateSink. Any exception is caught and ignored, including
        /// the NullReferenceException raised when no cookie was ever made.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// GetOcx returns the live control object. If the cast to _DBJCAPdfSeal fails, the catch
        /// leaves ocx null, and every public method then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((NorvaRix._DBJCAPdfSeal)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Invokes each attached PdfSignedEvent handler in the order added, passing sender and
        /// event data straight through, and does nothing when none is attached. Being internal, it
        /// can be called only from inside this assembly.
        /// </summary>
        internal void RaiseOnPdfSignedEvent(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e) {
            if ((this._DBJCAPdfSealEvents_PdfSignedEventEvent != null)) {
                this._DBJCAPdfSealEvents_PdfSignedEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null test and pass-through for PdfRemovedEvent. With handlers A then B attached, A
        /// runs first, then B.
        /// </summary>
        internal void RaiseOnPdfRemovedEvent(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e) {
            if ((this._DBJCAPdfSealEvents_PdfRemovedEventEvent != null)) {
                this._DBJCAPdfSealEvents_PdfRemovedEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises PdfVerifyEvent to every attached handler. An exception thrown by one handler
        /// stops the handlers after it and propagates to the caller.
        /// </summary>
        internal void RaiseOnPdfVerifyEvent(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e) {
            if ((this._DBJCAPdfSealEvents_PdfVerifyEventEvent != null)) {
                this._DBJCAPdfSealEvents_PdfVerifyEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes PdfParallelSignedEvent handlers when any are attached, and does nothing
        /// otherwise.
        /// </summary>
        internal void RaiseOnPdfParallelSignedEvent(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e) {
            if ((this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent != null)) {
                this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent(sender, e);
            }
        }
    }
}

/*
 * Hosts a COM ActiveX control inside Windows Forms by deriving from AxHost, and exposes the
 * control's methods and events as ordinary .NET members. AxHost creates the COM object from the
 * class id passed to the constructor, then calls AttachInterfaces, which casts that object to the
 * NorvaRix._DBJCAPdfSeal interface and stores it in ocx. Every public method checks ocx, forwards
 * its arguments unchanged and returns the control's result, if any. Events flow the other way:
 * CreateSink connects a multicaster object to the control's _DBJCAPdfSealEvents connection point,
 * and the internal RaiseOn methods call whatever handlers were attached to the public events.
 * DetachSink drops that connection through the stored cookie, and failures while attaching,
 * connecting or disconnecting are swallowed rather than reported.
 */
namespace AxNorvaRix
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Makes the wrapper visible to the Windows Forms designer and binds it to a COM class id. It
    /// also makes PdfPosSignedEvent the event a designer wires up by default. The id in
    /// ClsidAttribute and the string passed to the base constructor are the same value and must be
    /// kept the same.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true), System.Windows.Forms.AxHost.ClsidAttribute("{1a5f8ea9-5a10-47ef-81e7-df7ad23955bc}"), System.ComponentModel.DefaultEvent("PdfPosSignedEvent")]
    public class AxMINETIAPdfSeal : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the hosted control, assigned only in AttachInterfaces. It is null
        /// before AxHost has created the control and stays null when the cast there fails. Every
        /// forwarding method throws InvalidActiveXStateException while it is null, so this field is
        /// the one gate between callers and the COM object.
        /// </summary>
        private NorvaRix._DBJCAPdfSeal ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// to this wrapper. Holding it in a field keeps it reachable for as long as the wrapper is,
        /// so it stays alive for the whole connection.
        /// </summary>
        private AxNorvaRix.AxMINETIAPdfSealEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink, used by DetachSink to disconnect. It
        /// stays null if CreateSink failed before the assignment completed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for PdfPosSignedEvent. All subscribed handlers are combined into this
        /// one multicast delegate, and it is null when none are attached, which is why
        /// RaiseOnPdfPosSignedEvent tests for null before calling it.
        /// </summary>
        private System.EventHandler _DBJCAPdfSealEvents_PdfPosSignedEventEvent_add_PdfPosSignedEventEventHandler;
        /// <summary>
        /// Backing delegate for PdfSignedEvent, typed with the control-specific handler delegate
        /// rather than EventHandler; it is null while nothing is subscribed.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfSignedEventEventHandler _DBJCAPdfSealEvents_PdfSignedEventEvent_add_PdfSignedEventEventHandler;
        /// <summary>
        /// Backing delegate for PdfRemovedEvent; the add and remove accessors change it, and
        /// RaiseOnPdfRemovedEvent reads it.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfRemovedEventEventHandler _DBJCAPdfSealEvents_PdfRemovedEventEvent_add_PdfRemovedEventEventHandler;
        /// <summary>
        /// Backing delegate for PdfVerifyEvent, holding handlers that receive the control-specific
        /// verify argument object.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfVerifyEventEventHandler _DBJCAPdfSealEvents_PdfVerifyEventEvent_add_PdfVerifyEventEventHandler;
        /// <summary>
        /// One of the two backing delegates typed as plain System.EventHandler, so
        /// PdfGetOrgSignPdfHashEvent hands its handlers only System.EventArgs and no event-specific
        /// data.
        /// </summary>
        private System.EventHandler _DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEvent_add_PdfGetOrgSignPdfHashEventEventHandler;
        /// <summary>
        /// Backing delegate for PdfParallelSignedEvent; null until the first handler is added and
        /// again after the last one is removed.
        /// </summary>
        private _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler _DBJCAPdfSealEvents_PdfParallelSignedEventEvent_add_PdfParallelSignedEventEventHandler;

        /// <summary>
        /// Passes the class id to AxHost, which creates the COM object from it later in the
        /// control's lifecycle rather than here. Until that happens and AttachInterfaces has run,
        /// ocx is null and any method call throws InvalidActiveXStateException.
        /// </summary>
        public AxMINETIAPdfSeal() : 
                base("1a5f8ea9-5a10-47ef-81e7-df7ad23955bc")
        {
        }

        /// <summary>
        /// Public event for the control's PdfPosSignedEvent notification. The explicit accessors
        /// store handlers in a named private field instead of an auto-implemented backing field, so
        /// the matching RaiseOn method can read that same field.
        /// </summary>
        public event System.EventHandler PdfPosSignedEvent
        {
            // Synchronized makes the accessor lock on this instance while it runs. Two threads
            // subscribing at once therefore cannot lose each other's handler. The same attribute
            // is on every add and remove accessor in this class.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combination appends to the end of the list; adding the same handler
                // twice makes it run twice each time the event is raised.
                this._DBJCAPdfSealEvents_PdfPosSignedEventEvent_add_PdfPosSignedEventEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removal takes off only the last matching occurrence. Removing a handler that was
                // never added leaves the field unchanged, and removing the only remaining handler
                // sets the field back to null.
                this._DBJCAPdfSealEvents_PdfPosSignedEventEvent_add_PdfPosSignedEventEventHandler -= value;
            }
        }

        /// <summary>
        /// Handlers get the control-specific _DBJCAPdfSealEvents_PdfSignedEventEvent object as
        /// their second argument, not EventArgs. The accessors below follow the same locked add and
        /// remove pattern as PdfPosSignedEvent.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._DBJCAPdfSealEvents_PdfSignedEventEvent_add_PdfSignedEventEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._DBJCAPdfSealEvents_PdfSignedEventEvent_add_PdfSignedEventEventHandler -= value;
            }
        }

        /// <summary>
        /// Event for the removed notification; its handlers receive a
        /// _DBJCAPdfSealEvents_PdfRemovedEventEvent object that is passed through unchanged from
        /// RaiseOnPdfRemovedEvent.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._DBJCAPdfSealEvents_PdfRemovedEventEvent_add_PdfRemovedEventEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._DBJCAPdfSealEvents_PdfRemovedEventEvent_add_PdfRemovedEventEventHandler -= value;
            }
        }

        /// <summary>
        /// Event for the verify notification; subscribers get the
        /// _DBJCAPdfSealEvents_PdfVerifyEventEvent argument passed to RaiseOnPdfVerifyEvent.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._DBJCAPdfSealEvents_PdfVerifyEventEvent_add_PdfVerifyEventEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._DBJCAPdfSealEvents_PdfVerifyEventEvent_add_PdfVerifyEventEventHandler -= value;
            }
        }

        /// <summary>
        /// Uses plain EventHandler, so a handler learns only that the notification happened. Any
        /// related data has to be read back with a separate method call on the wrapper.
        /// </summary>
        public event System.EventHandler PdfGetOrgSignPdfHashEvent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEvent_add_PdfGetOrgSignPdfHashEventEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEvent_add_PdfGetOrgSignPdfHashEventEventHandler -= value;
            }
        }

        /// <summary>
        /// Event for the parallel-signed notification, carrying a
        /// _DBJCAPdfSealEvents_PdfParallelSignedEventEvent to each handler in subscription order.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler PdfParallelSignedEvent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent_add_PdfParallelSignedEventEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent_add_PdfParallelSignedEventEventHandler -= value;
            }
        }

        /// <summary>
        /// Forwards the sign-type integer to the control unchanged and returns its integer result.
        /// The wrapper gives neither number any meaning; valid values and result codes are defined
        /// by the control.
        /// </summary>
        public virtual int Pdf_HandwritingBoardSign(int lSignType)
        {
            // Guard found in every forwarding method: a null ocx means AxHost has not created the
            // control yet, or the interface cast in AttachInterfaces failed.
            if ((this.ocx == null))
            {
                // The exception carries this method's name and marks the failure as a method
                // invocation, so a caller can tell which member was used before the control was
                // ready.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_HandwritingBoardSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The call runs synchronously on the COM object. Nothing here catches errors, so a COM
            // failure comes back to the caller as an exception instead of a return code.
            int retVal = this.ocx.Pdf_HandwritingBoardSign(lSignType);
            return retVal;
        }

        /// <summary>
        /// Same guard-and-forward pattern with one int flag; there is no range check, so only the
        /// control decides which values it accepts.
        /// </summary>
        public virtual int Pdf_HWBoardCopyShow(int lShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_HWBoardCopyShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_HWBoardCopyShow(lShow);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments, so it can act only on state the control already holds or gathers by
        /// itself; the integer result is returned as received.
        /// </summary>
        public virtual int Pdf_ParallelSignEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ParallelSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_ParallelSignEx();
            return retVal;
        }

        /// <summary>
        /// Returns the control's string exactly as received. A null string from the control reaches
        /// the caller as null, and the wrapper neither parses nor validates the text.
        /// </summary>
        public virtual string Pdf_GetLastParallelSignData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetLastParallelSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetLastParallelSignData();
            return retVal;
        }

        /// <summary>
        /// The JSON text goes across as a plain string without parsing on this side. Malformed
        /// input therefore shows up only in the control's return value or as a COM exception.
        /// </summary>
        public virtual int Pdf_MergeParallelSignEx(string signInfoJson)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_MergeParallelSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_MergeParallelSignEx(signInfoJson);
            return retVal;
        }

        /// <summary>
        /// Three strings are passed in the order they are declared. Because all three have the same
        /// type, swapping the input and output arguments is not caught at compile time or at run
        /// time.
        /// </summary>
        public virtual int FileMergeParallelSignEx(string inputFileNameBase64, string outputFileNameBase64, string signInfoJson)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileMergeParallelSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileMergeParallelSignEx(inputFileNameBase64, outputFileNameBase64, signInfoJson);
            return retVal;
        }

        /// <summary>
        /// Input and output names are forwarded verbatim. The wrapper applies no encoding or
        /// decoding despite the parameter names, and it does not check that either file exists.
        /// </summary>
        public virtual int FileRewritePDF(string inputFileNameBase64, string outputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileRewritePDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileRewritePDF(inputFileNameBase64, outputFileNameBase64);
            return retVal;
        }

        /// <summary>
        /// Has the same signature as FileMergeParallelSignEx and the same forwarding. Any
        /// difference between the two lies entirely in the control.
        /// </summary>
        public virtual int FileMergeParallelSign(string inputFileNameBase64, string outputFileNameBase64, string signInfoJson)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileMergeParallelSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileMergeParallelSign(inputFileNameBase64, outputFileNameBase64, signInfoJson);
            return retVal;
        }

        /// <summary>
        /// One input string in, one string out; the result is returned untouched, so callers must
        /// handle null or empty results themselves.
        /// </summary>
        public virtual string FileGetParallelSealInfo(string inputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetParallelSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileGetParallelSealInfo(inputFileNameBase64);
            return retVal;
        }

        /// <summary>
        /// Parameterless query whose string result comes straight from the control with no caching,
        /// so every call crosses into the COM object again.
        /// </summary>
        public virtual string Pdf_GetKeySealPicList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetKeySealPicList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetKeySealPicList();
            return retVal;
        }

        /// <summary>
        /// Parameterless; it returns the control's integer status without interpreting it.
        /// </summary>
        public virtual int Pdf_BatchParallelSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchParallelSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_BatchParallelSign();
            return retVal;
        }

        /// <summary>
        /// Seven arguments go through in declaration order, the two int offsets last. The result
        /// here is a string, unlike FileSealByKeywords, which returns an int.
        /// </summary>
        public virtual string FileParallelSealByKeywords(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileParallelSealByKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileParallelSealByKeywords(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
            return retVal;
        }

        /// <summary>
        /// String-returning query with no inputs; the text is not split or parsed here.
        /// </summary>
        public virtual string Pdf_GetAllParallelSignData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetAllParallelSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetAllParallelSignData();
            return retVal;
        }

        /// <summary>
        /// Forwards one JSON string and returns the control's integer. It is shaped like
        /// Pdf_MergeParallelSignEx, and the wrapper treats both the same way.
        /// </summary>
        public virtual int Pdf_MergeParallelSignArray(string signInfoJson)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_MergeParallelSignArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_MergeParallelSignArray(signInfoJson);
            return retVal;
        }

        /// <summary>
        /// The page number is an int and the coordinates are float, so they keep about seven
        /// significant digits. For example, 595.5 passes exactly, while 0.1 arrives as the nearest
        /// float, about 0.100000001.
        /// </summary>
        public virtual string MultiFileSealByCoordinate(string inputFilePathBase64, string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiFileSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.MultiFileSealByCoordinate(inputFilePathBase64, outputFilePathBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
            return retVal;
        }

        /// <summary>
        /// Keyword-based variant taking input and output strings, a keyword string and two int
        /// flags; all five go through unchanged and a string comes back.
        /// </summary>
        public virtual string MultiFileSealByKeywords(string inputFilePathBase64, string outputFilePathBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiFileSealByKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.MultiFileSealByKeywords(inputFilePathBase64, outputFilePathBase64, strKeywordBase64, lSearchType, lMultiSeal);
            return retVal;
        }

        /// <summary>
        /// Passes one JSON string and returns the control's string result without change.
        /// </summary>
        public virtual string FileGetSignContentPic(string jsonData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetSignContentPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileGetSignContentPic(jsonData);
            return retVal;
        }

        /// <summary>
        /// Like FileSealByCoordinate, with an extra image string as the last argument; the float
        /// coordinate precision described for MultiFileSealByCoordinate applies here too.
        /// </summary>
        public virtual int FileSealPicByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum, string sealPicBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealPicByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileSealPicByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum, sealPicBase64);
            return retVal;
        }

        /// <summary>
        /// Parameterless string query; the wrapper keeps no copy of the returned value.
        /// </summary>
        public virtual string GetUserCert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetUserCert();
            return retVal;
        }

        /// <summary>
        /// Forwards the id string as given and returns the integer result; the wrapper does not
        /// check the id's format.
        /// </summary>
        public virtual int Pdf_SetUserCertId(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetUserCertId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SetUserCertId(certID);
            return retVal;
        }

        /// <summary>
        /// operType is an int selector that the wrapper passes without checking it against any list
        /// of values; what each value does is decided by the control.
        /// </summary>
        public virtual string FileLocalOper(int operType, string filepathBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileLocalOper", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileLocalOper(operType, filepathBase64);
            return retVal;
        }

        /// <summary>
        /// Forwards source and destination strings in that order; the returned string is not
        /// interpreted.
        /// </summary>
        public virtual string FileTempCopy(string srcpathBase64, string outpathBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileTempCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileTempCopy(srcpathBase64, outpathBase64);
            return retVal;
        }

        /// <summary>
        /// Coordinate placement with a JSON payload last. The floats follow the same precision
        /// limit as the other coordinate methods, and the integer result is returned as is.
        /// </summary>
        public virtual int FileSignContentByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string jsonData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSignContentByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileSignContentByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, jsonData);
            return retVal;
        }

        /// <summary>
        /// Returns the control's integer as is. The wrapper keeps no error state of its own, so any
        /// error record lives in the control.
        /// </summary>
        public virtual int FileGetLastErr()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetLastErr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileGetLastErr();
            return retVal;
        }

        /// <summary>
        /// Sends the integer to the control and returns the text it produces; nothing is cached, so
        /// each call asks the control again.
        /// </summary>
        public virtual string FileGetErrInfo(int errCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetErrInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileGetErrInfo(errCode);
            return retVal;
        }

        /// <summary>
        /// Returns the control's outline text unchanged. The wrapper does not build a tree or list
        /// from it.
        /// </summary>
        public virtual string Pdf_GetOutlines()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetOutlines", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetOutlines();
            return retVal;
        }

        /// <summary>
        /// Forwards the title string exactly as given, with no trimming or case change on this
        /// side.
        /// </summary>
        public virtual int Pdf_GotoOutlineTitle(string outlineTitle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GotoOutlineTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GotoOutlineTitle(outlineTitle);
            return retVal;
        }

        /// <summary>
        /// Two strings go through in order, image first and certificate second; the wrapper does
        /// not decode either one.
        /// </summary>
        public virtual int Pdf_SetStampPicAndCert(string sStampBase64, string sCertBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetStampPicAndCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SetStampPicAndCert(sStampBase64, sCertBase64);
            return retVal;
        }

        /// <summary>
        /// Parameterless; it acts on whatever document the control currently holds and returns its
        /// integer result.
        /// </summary>
        public virtual int Pdf_GenerateOriginalSignPdf()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GenerateOriginalSignPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GenerateOriginalSignPdf();
            return retVal;
        }

        /// <summary>
        /// Returns the control's string directly, with no conversion to bytes or hex on this side.
        /// </summary>
        public virtual string Pdf_GetOriginalSignPdfHash()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetOriginalSignPdfHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetOriginalSignPdfHash();
            return retVal;
        }

        /// <summary>
        /// Forwards a single string and returns the integer status; the string's contents are not
        /// checked here.
        /// </summary>
        public virtual int Pdf_Pack(string strBase64SignData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Pack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Pack(strBase64SignData);
            return retVal;
        }

        /// <summary>
        /// Parameterless batch counterpart of Pdf_GenerateOriginalSignPdf with identical
        /// forwarding.
        /// </summary>
        public virtual int Pdf_GenerateOriginalBatchSignPdf()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GenerateOriginalBatchSignPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GenerateOriginalBatchSignPdf();
            return retVal;
        }

        /// <summary>
        /// Parameterless paging counterpart; like its neighbours it adds nothing beyond the null
        /// guard.
        /// </summary>
        public virtual int Pdf_GenerateOriginalPagingSignPdf()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GenerateOriginalPagingSignPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GenerateOriginalPagingSignPdf();
            return retVal;
        }

        /// <summary>
        /// Keyword string plus two int flags, forwarded unchanged in the same order as the other
        /// keyword-based methods.
        /// </summary>
        public virtual int Pdf_GenerateOriginalKeywordSignPdf(string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GenerateOriginalKeywordSignPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GenerateOriginalKeywordSignPdf(strKeywordBase64, lSearchType, lMultiSeal);
            return retVal;
        }

        /// <summary>
        /// Input and output strings forwarded in order; the integer result is the control's and is
        /// not mapped to an exception.
        /// </summary>
        public virtual int FileRemoveSign(string inputFileNameBase64, string outputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileRemoveSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileRemoveSign(inputFileNameBase64, outputFileNameBase64);
            return retVal;
        }

        /// <summary>
        /// Returns the control's integer as the result; the wrapper does not check it for zero or a
        /// negative value.
        /// </summary>
        public virtual int FileDataGetPageCount(string inputFileDataBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataGetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileDataGetPageCount(inputFileDataBase64);
            return retVal;
        }

        /// <summary>
        /// Data-based coordinate placement. The first argument is the content string, so there is
        /// no output-path argument, and the result comes back as a string.
        /// </summary>
        public virtual string FileDataSealByCoordinate(string inputFileDataBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileDataSealByCoordinate(inputFileDataBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
            return retVal;
        }

        /// <summary>
        /// Seven arguments forwarded in order: the start and end page, then a page number, two
        /// float coordinates and a coordinate-type int. The wrapper does not check that start is at
        /// most end.
        /// </summary>
        public virtual string FileDataBatchSealByCoordinate(string inputFileDataBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataBatchSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileDataBatchSealByCoordinate(inputFileDataBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
            return retVal;
        }

        /// <summary>
        /// Six arguments: the content string followed by five ints that go across unchanged, so any
        /// range rules are the control's alone.
        /// </summary>
        public virtual string FileDataPagingSeal(string inputFileDataBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataPagingSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileDataPagingSeal(inputFileDataBase64, lStartPage, lEndPage, lStartShare, lVertPos, lOffset);
            return retVal;
        }

        /// <summary>
        /// Content string, page number and identifier string forwarded as is; this variant has no
        /// coordinates.
        /// </summary>
        public virtual string FileDataSealNoPicByCoordinate(string inputFileDataBase64, int lPageNo, string bizNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataSealNoPicByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileDataSealNoPicByCoordinate(inputFileDataBase64, lPageNo, bizNum);
            return retVal;
        }

        /// <summary>
        /// Keyword placement on content data. The argument order matches the file-based keyword
        /// methods without their output string.
        /// </summary>
        public virtual string FileDataSealByKeywords(string inputFileDataBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataSealByKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileDataSealByKeywords(inputFileDataBase64, strKeywordBase64, lSearchType, lMultiSeal);
            return retVal;
        }

        /// <summary>
        /// Two int flags follow the data string. The wrapper treats them as opaque ints, and the
        /// integer result is returned unchanged.
        /// </summary>
        public virtual int FileDataVerify(string inputFileDataBase64, int lVerifyAll, int lSigNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDataVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileDataVerify(inputFileDataBase64, lVerifyAll, lSigNum);
            return retVal;
        }

        /// <summary>
        /// Hands one JSON string to the control and returns its integer result.
        /// </summary>
        public virtual int Pdf_SetAppData(string jsonData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetAppData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SetAppData(jsonData);
            return retVal;
        }

        /// <summary>
        /// Parameterless; it returns the control's status code, and the wrapper itself holds no
        /// session state.
        /// </summary>
        public virtual int Pdf_Logout()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Logout();
            return retVal;
        }

        /// <summary>
        /// Parameterless string query on the control's current state.
        /// </summary>
        public virtual string FileGetSealInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileGetSealInfo();
            return retVal;
        }

        /// <summary>
        /// Target path string first, content string second. Swapping them compiles and is passed
        /// through without complaint.
        /// </summary>
        public virtual int FileSaveBase64(string savePathBase64, string pdfBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSaveBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileSaveBase64(savePathBase64, pdfBase64);
            return retVal;
        }

        /// <summary>
        /// Passes the URL text unchanged; any network activity happens inside the control,
        /// synchronously from the caller's point of view.
        /// </summary>
        public virtual int Pdf_SubmitServer(string url)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SubmitServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SubmitServer(url);
            return retVal;
        }

        /// <summary>
        /// Forwards the whole document as one string, so its size is limited only by what the
        /// string and the COM call can carry.
        /// </summary>
        public virtual int Pdf_OpenBase64(string pdfBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_OpenBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_OpenBase64(pdfBase64);
            return retVal;
        }

        /// <summary>
        /// Parameterless; any file choice happens inside the control, and the integer result is
        /// passed back.
        /// </summary>
        public virtual int Pdf_SaveAs()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SaveAs();
            return retVal;
        }

        /// <summary>
        /// Parameterless; it returns the control's integer status.
        /// </summary>
        public virtual int Pdf_Print()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Print();
            return retVal;
        }

        /// <summary>
        /// Returns the control's position text unchanged.
        /// </summary>
        public virtual string Pdf_GetPosParam()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPosParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetPosParam();
            return retVal;
        }

        /// <summary>
        /// Output string plus two float coordinates, forwarded in that order.
        /// </summary>
        public virtual int Pdf_BatchSignByCoordinate(string outFileNameBase64, float xPos, float yPos)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchSignByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_BatchSignByCoordinate(outFileNameBase64, xPos, yPos);
            return retVal;
        }

        /// <summary>
        /// Two ints, a page number and a type selector, go across unchanged; the single int result
        /// is whatever measure the control picks for that type.
        /// </summary>
        public virtual int Pdf_GetPageSize(int pageNumber, int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GetPageSize(pageNumber, type);
            return retVal;
        }

        /// <summary>
        /// A file string, a device string and four ints covering the page range, direction and
        /// mode. None of them is checked here.
        /// </summary>
        public virtual int FilePrintPDF(string inputFileNameBase64, string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePrintPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FilePrintPDF(inputFileNameBase64, printDeviceNameBase64, startPage, endPage, printDirection, printMode);
            return retVal;
        }

        /// <summary>
        /// Eight arguments forwarded in order; the page-range ints and the coordinate-type selector
        /// are passed without checks.
        /// </summary>
        public virtual int FileBatchSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBatchSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileBatchSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
            return retVal;
        }

        /// <summary>
        /// Returns the control's integer for the named file, with no caching between calls.
        /// </summary>
        public virtual int FileGetPageCount(string inputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileGetPageCount(inputFileNameBase64);
            return retVal;
        }

        /// <summary>
        /// String result from the control, handed back unchanged.
        /// </summary>
        public virtual string Pdf_VerifyDetail()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_VerifyDetail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_VerifyDetail();
            return retVal;
        }

        /// <summary>
        /// File-based coordinate placement returning an int status. MultiFileSealByCoordinate has
        /// the same arguments but returns a string.
        /// </summary>
        public virtual int FileSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
            return retVal;
        }

        /// <summary>
        /// File-based keyword placement that returns an int. MultiFileSealByKeywords and
        /// FileParallelSealByKeywords return strings for similar inputs.
        /// </summary>
        public virtual int FileSealByKeywords(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealByKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileSealByKeywords(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal);
            return retVal;
        }

        /// <summary>
        /// Same argument shape as FileDataVerify, but takes a file string instead of content data.
        /// </summary>
        public virtual int FileVerify(string inputFileNameBase64, int lVerifyAll, int lSigNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileVerify(inputFileNameBase64, lVerifyAll, lSigNum);
            return retVal;
        }

        /// <summary>
        /// Seven arguments forwarded unchanged: two strings followed by five ints.
        /// </summary>
        public virtual int FilePagingSeal(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePagingSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FilePagingSeal(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lStartShare, lVertPos, lOffset);
            return retVal;
        }

        /// <summary>
        /// Returns nothing, so unlike most members the caller gets no status code; only the null
        /// guard or a COM exception signals failure.
        /// </summary>
        public virtual void Pdf_About()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_About", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_About();
        }

        /// <summary>
        /// Parameterless; it returns the control's integer.
        /// </summary>
        public virtual int Pdf_SignContent()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SignContent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SignContent();
            return retVal;
        }

        /// <summary>
        /// Void forwarder with no arguments and no status returned; compare Pdf_RotateAdd.
        /// </summary>
        public virtual void Pdf_RotateMinus()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_RotateMinus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_RotateMinus();
        }

        /// <summary>
        /// Void counterpart of Pdf_RotateMinus; the wrapper keeps no rotation value, so the control
        /// holds the current state.
        /// </summary>
        public virtual void Pdf_RotateAdd()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_RotateAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_RotateAdd();
        }

        /// <summary>
        /// Parameterless; integer status passed back.
        /// </summary>
        public virtual int Pdf_PagingSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PagingSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_PagingSign();
            return retVal;
        }

        /// <summary>
        /// Takes nothing and returns nothing; its only observable effects are inside the control.
        /// </summary>
        public virtual void Pdf_SetUrl()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_SetUrl();
        }

        /// <summary>
        /// Void forwarder with one int flag, so a caller cannot tell from the return whether the
        /// value was accepted.
        /// </summary>
        public virtual void Pdf_ShowLeftBar(int lShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ShowLeftBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_ShowLeftBar(lShow);
        }

        /// <summary>
        /// Forwards the JSON string and returns the control's integer result.
        /// </summary>
        public virtual int Pdf_SetWaterMarkInfo(string jsonData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetWaterMarkInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_SetWaterMarkInfo(jsonData);
            return retVal;
        }

        /// <summary>
        /// Returns the control's version text as received.
        /// </summary>
        public virtual string Pdf_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetVersion();
            return retVal;
        }

        /// <summary>
        /// Per-file integer query; each call goes to the control again.
        /// </summary>
        public virtual int FileGetSealCount(string inputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileGetSealCount(inputFileNameBase64);
            return retVal;
        }

        /// <summary>
        /// Parameterless string query returned unchanged.
        /// </summary>
        public virtual string FileGetPic()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileGetPic();
            return retVal;
        }

        /// <summary>
        /// Source and destination strings forwarded in order. Any transfer runs inside the control
        /// during the call, which blocks the caller until it returns.
        /// </summary>
        public virtual string FileDownload(string urlBase64, string localpathBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileDownload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileDownload(urlBase64, localpathBase64);
            return retVal;
        }

        /// <summary>
        /// Returns the control's string for the given file. The wrapper does its own encoding of
        /// neither the argument nor the result.
        /// </summary>
        public virtual string FileBase64Encode(string filepathBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBase64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.FileBase64Encode(filepathBase64);
            return retVal;
        }

        /// <summary>
        /// The @ prefix lets the C# keyword params be used as a parameter name; the value is an
        /// ordinary string passed through unchanged.
        /// </summary>
        public virtual int FileConfirmSign(string srcpathBase64, string outpathBase64, string @params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileConfirmSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileConfirmSign(srcpathBase64, outpathBase64, @params);
            return retVal;
        }

        /// <summary>
        /// Three strings forwarded in order: the local path, the text and the URL.
        /// </summary>
        public virtual int FileUpLoad(string localpathBase64, string text, string urlBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileUpLoad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileUpLoad(localpathBase64, text, urlBase64);
            return retVal;
        }

        /// <summary>
        /// File-based variant without coordinates: input, output, page number and identifier,
        /// returning an int.
        /// </summary>
        public virtual int FileSealNoPicByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, string bizNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSealNoPicByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FileSealNoPicByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, bizNum);
            return retVal;
        }

        /// <summary>
        /// Multi-file variant of FileBatchSealByCoordinate with the same eight arguments, but it
        /// returns a string instead of an int.
        /// </summary>
        public virtual string MultiFileBatchSealByCoordinate(string inputFilePathBase64, string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiFileBatchSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.MultiFileBatchSealByCoordinate(inputFilePathBase64, outputFilePathBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
            return retVal;
        }

        /// <summary>
        /// Parameterless; paired with Show_ToolBar, each returning the control's integer.
        /// </summary>
        public virtual int Hide_ToolBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hide_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Hide_ToolBar();
            return retVal;
        }

        /// <summary>
        /// Parameterless counterpart of Hide_ToolBar.
        /// </summary>
        public virtual int Show_ToolBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Show_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Show_ToolBar();
            return retVal;
        }

        /// <summary>
        /// Parameterless; any file selection happens inside the control. Pdf_Open_path takes the
        /// path directly instead.
        /// </summary>
        public virtual int Pdf_Open()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Open();
            return retVal;
        }

        /// <summary>
        /// Parameterless save of the control's current document; the integer result is passed back.
        /// </summary>
        public virtual int Pdf_Save()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Save();
            return retVal;
        }

        /// <summary>
        /// Parameterless view change; the zoom level lives in the control, not in this wrapper.
        /// </summary>
        public virtual int Pdf_ZoomIn()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_ZoomIn();
            return retVal;
        }

        /// <summary>
        /// Counterpart of Pdf_ZoomIn with the same forwarding.
        /// </summary>
        public virtual int Pdf_ZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_ZoomOut();
            return retVal;
        }

        /// <summary>
        /// Parameterless page step; the current page is tracked by the control and can be read with
        /// Pdf_GetPageNum.
        /// </summary>
        public virtual int Pdf_PageUp()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_PageUp();
            return retVal;
        }

        /// <summary>
        /// Counterpart of Pdf_PageUp.
        /// </summary>
        public virtual int Pdf_PageDown()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_PageDown();
            return retVal;
        }

        /// <summary>
        /// Passes the page number as given. The wrapper does not clamp it to the range reported by
        /// Pdf_GetPageCount.
        /// </summary>
        public virtual int Pdf_PageOn(int pagenum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_PageOn(pagenum);
            return retVal;
        }

        /// <summary>
        /// Parameterless; it asks the control to react to sizing and returns its integer. It takes
        /// no dimensions, unlike Pdf_Reload_page.
        /// </summary>
        public virtual int Pdf_OnSize()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_OnSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_OnSize();
            return retVal;
        }

        /// <summary>
        /// Parameterless; the integer status comes from the control.
        /// </summary>
        public virtual int Pdf_Sign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Sign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Sign();
            return retVal;
        }

        /// <summary>
        /// Parameterless; it returns the control's integer. Pdf_VerifyDetail returns a string
        /// instead.
        /// </summary>
        public virtual int Pdf_Verify()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Verify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Verify();
            return retVal;
        }

        /// <summary>
        /// Forwards the path string as is; it is not checked for existence or made absolute.
        /// </summary>
        public virtual int Pdf_Open_path(string pdfpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Open_path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Open_path(pdfpath);
            return retVal;
        }

        /// <summary>
        /// Width and height ints are forwarded without checks for zero or negative values.
        /// </summary>
        public virtual int Pdf_Reload_page(int winW, int winH)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Reload_page", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Reload_page(winW, winH);
            return retVal;
        }

        /// <summary>
        /// Returns the control's integer with no caching, so a later call can differ if another
        /// document is opened.
        /// </summary>
        public virtual int Pdf_GetPageCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GetPageCount();
            return retVal;
        }

        /// <summary>
        /// Returns the control's current page number as reported, with no adjustment of its base.
        /// </summary>
        public virtual int Pdf_GetPageNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GetPageNum();
            return retVal;
        }

        /// <summary>
        /// String query on the control's current document.
        /// </summary>
        public virtual string Pdf_GetFileName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetFileName();
            return retVal;
        }

        /// <summary>
        /// String query, returned exactly as the control gives it.
        /// </summary>
        public virtual string Pdf_GetFilePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetFilePath();
            return retVal;
        }

        /// <summary>
        /// Integer query whose meaning is left entirely to the control.
        /// </summary>
        public virtual int GetFileChange()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetFileChange();
            return retVal;
        }

        /// <summary>
        /// Forwards the path string unchanged and returns the integer result.
        /// </summary>
        public virtual int Pdf_Save_Path(string savePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Save_Path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Save_Path(savePath);
            return retVal;
        }

        /// <summary>
        /// Parameterless batch operation on the control's current state.
        /// </summary>
        public virtual int Pdf_BatchSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_BatchSign();
            return retVal;
        }

        /// <summary>
        /// Parameterless; integer status passed back.
        /// </summary>
        public virtual int Pdf_Go_SignPos()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Go_SignPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Go_SignPos();
            return retVal;
        }

        /// <summary>
        /// Void forwarder taking an int flag, so no status is available to the caller.
        /// </summary>
        public virtual void Pdf_Show_Outline(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Show_Outline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Show_Outline(bShow);
        }

        /// <summary>
        /// Returns the control's whole document as a single string, so memory use grows with
        /// document size.
        /// </summary>
        public virtual string Pdf_GetFileBase64()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_GetFileBase64();
            return retVal;
        }

        /// <summary>
        /// Parameterless; integer status from the control.
        /// </summary>
        public virtual int Pdf_RemoveSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_RemoveSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_RemoveSign();
            return retVal;
        }

        /// <summary>
        /// A names string and an int state are forwarded unchanged; the names are not split or
        /// checked here.
        /// </summary>
        public virtual int Pdf_EnableToolBtn(string toolBtnNames, int state)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_EnableToolBtn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_EnableToolBtn(toolBtnNames, state);
            return retVal;
        }

        /// <summary>
        /// Integer count reported by the control for its current document; FileGetSealCount is the
        /// per-file form.
        /// </summary>
        public virtual int Pdf_GetSealCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_GetSealCount();
            return retVal;
        }

        /// <summary>
        /// Int flag forwarded and int result returned, unlike the void Pdf_ShowLeftBar.
        /// </summary>
        public virtual int Pdf_ShowStateBar(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ShowStateBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_ShowStateBar(bShow);
            return retVal;
        }

        /// <summary>
        /// Returns the control's integer without turning it into a bool; callers compare against
        /// whatever values the control uses.
        /// </summary>
        public virtual int Pdf_IsOpen()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_IsOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_IsOpen();
            return retVal;
        }

        /// <summary>
        /// Parameterless; after it the control still exists, so ocx stays non-null and later calls
        /// are still forwarded.
        /// </summary>
        public virtual int Pdf_Close()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Pdf_Close();
            return retVal;
        }

        /// <summary>
        /// Forwards the search string unchanged and returns the control's result text.
        /// </summary>
        public virtual string Pdf_SearchText(string searchText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SearchText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.Pdf_SearchText(searchText);
            return retVal;
        }

        /// <summary>
        /// Void forwarder taking a page number and a vertical int, both passed without checks.
        /// </summary>
        public virtual void Pdf_Go_Position(int pageno, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Go_Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Go_Position(pageno, y);
        }

        /// <summary>
        /// AxHost hook for connecting events. It builds the multicaster around this wrapper and
        /// registers it with the control's _DBJCAPdfSealEvents connection point, reading ocx, so it
        /// depends on AttachInterfaces having set it. Any exception, including one caused by a null
        /// ocx or a missing connection point, is swallowed. The wrapper then still forwards method
        /// calls but never raises events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // This is assigned before the connection is attempted, so if the next line throws,
                // eventMulticaster is set while cookie keeps its earlier value, which is null on
                // first use.
                this.eventMulticaster = new AxNorvaRix.AxMINETIAPdfSealEventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for the given event
                // interface on the control and advises it with the sink; the constructor throws if
                // the control offers no such point or the sink does not implement that interface.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NorvaRix._DBJCAPdfSealEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost hook for removing the event connection; after a successful disconnect the control
        /// no longer calls the multicaster. If CreateSink failed, cookie is null and the call below
        /// throws NullReferenceException. The empty catch absorbs it, so teardown continues either
        /// way.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect ends the advise made in CreateSink; any exception from it is
                // swallowed along with the null case.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost hook that runs once the COM object exists. GetOcx returns that object and the
        /// cast stores it under the typed interface. If the object does not implement the
        /// interface, the InvalidCastException is swallowed and ocx stays null, so every method
        /// later throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((NorvaRix._DBJCAPdfSeal)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal entry point through which code in this assembly raises PdfPosSignedEvent. With
        /// no subscribers it does nothing. With handlers A and then B attached, A runs first and
        /// then B, each getting the same sender and arguments, on the calling thread.
        /// </summary>
        internal void RaiseOnPdfPosSignedEvent(object sender, System.EventArgs e)
        {
            if ((this._DBJCAPdfSealEvents_PdfPosSignedEventEvent_add_PdfPosSignedEventEventHandler != null))
            {
                // The multicast call runs the handlers one after another; if one throws, the
                // remaining handlers are skipped and the exception goes to whoever raised the
                // event.
                this._DBJCAPdfSealEvents_PdfPosSignedEventEvent_add_PdfPosSignedEventEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Same shape as RaiseOnPdfPosSignedEvent, passing the control-specific argument object
        /// unchanged from the caller to every PdfSignedEvent handler.
        /// </summary>
        internal void RaiseOnPdfSignedEvent(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e)
        {
            if ((this._DBJCAPdfSealEvents_PdfSignedEventEvent_add_PdfSignedEventEventHandler != null))
            {
                this._DBJCAPdfSealEvents_PdfSignedEventEvent_add_PdfSignedEventEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Raises PdfRemovedEvent with the given sender and argument object; it is a no-op while
        /// the backing delegate is null.
        /// </summary>
        internal void RaiseOnPdfRemovedEvent(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e)
        {
            if ((this._DBJCAPdfSealEvents_PdfRemovedEventEvent_add_PdfRemovedEventEventHandler != null))
            {
                this._DBJCAPdfSealEvents_PdfRemovedEventEvent_add_PdfRemovedEventEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Raises PdfVerifyEvent. Because handlers share one argument object, a change one handler
        /// makes to it is seen by the handlers that run after it.
        /// </summary>
        internal void RaiseOnPdfVerifyEvent(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e)
        {
            if ((this._DBJCAPdfSealEvents_PdfVerifyEventEvent_add_PdfVerifyEventEventHandler != null))
            {
                this._DBJCAPdfSealEvents_PdfVerifyEventEvent_add_PdfVerifyEventEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Raises PdfGetOrgSignPdfHashEvent with plain EventArgs, so handlers receive no payload
        /// beyond the sender.
        /// </summary>
        internal void RaiseOnPdfGetOrgSignPdfHashEvent(object sender, System.EventArgs e)
        {
            if ((this._DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEvent_add_PdfGetOrgSignPdfHashEventEventHandler != null))
            {
                this._DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEvent_add_PdfGetOrgSignPdfHashEventEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Raises PdfParallelSignedEvent, handing the same argument object to each subscribed
        /// handler in the order they were added.
        /// </summary>
        internal void RaiseOnPdfParallelSignedEvent(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e)
        {
            if ((this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent_add_PdfParallelSignedEventEventHandler != null))
            {
                this._DBJCAPdfSealEvents_PdfParallelSignedEventEvent_add_PdfParallelSignedEventEventHandler(sender, e);
            }
        }
    }
}

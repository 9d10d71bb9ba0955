/*
 * Wraps a COM PDF preview control in a Windows Forms AxHost so it can be placed on a form and
 * called from .NET code. The host creates the COM object from the class ID, and AttachInterfaces
 * casts it into the ocx field. Every public Infosec_ method then checks ocx, forwards its
 * arguments unchanged to the COM method of the same name and returns that method's result as is.
 * Events travel the other way: CreateSink connects an AxNPdfPreviewEventMulticaster to the
 * control's event interface. The multicaster wraps each callback's arguments in an event object,
 * and the host's RaiseOn methods invoke the matching .NET event with the host as sender.
 */
namespace AxNPdfPreviewLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    using NPdfPreviewLib;

    /// <summary>
    /// DefaultEvent makes AfterSignPDF the event the Windows Forms designer wires up on
    /// double-click. The ClsidAttribute and the string passed to the base constructor carry the
    /// same class ID, so changing one without the other makes the designer and the runtime disagree
    /// about which COM class is hosted.
    /// </summary>
    [DefaultEvent("AfterSignPDF")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{6f006f0f-9590-4ad5-9839-d24ef8fe70b9}")]
    [DesignTimeVisible(true)]
    public class AxNPdfPreview : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control, and the only path the wrappers use to reach
        /// it. It stays null until AttachInterfaces assigns it, and it also stays null if that cast
        /// throws, because the exception is caught there.
        /// </summary>
        private NPdfPreviewLib._DNPdfPreview  ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; this field keeps a reference
        /// to it for as long as the host lives.
        /// </summary>
        private AxNPdfPreviewEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle for the event connection made in CreateSink, which DetachSink later disconnects.
        /// It stays null if CreateSink never ran or threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
    
        /// <summary>
        /// Passes the class ID to AxHost, which creates the COM object from it once the control
        /// itself is created. Until then ocx is null, so calling any Infosec_ method on a control
        /// that is only constructed throws.
        /// </summary>
        public AxNPdfPreview() : base("6f006f0f-9590-4ad5-9839-d24ef8fe70b9")
        {
        }

        /// <summary>
        /// Raised through RaiseOnAfterSignPDF when the control fires its AfterSignPDF callback;
        /// e.ulRet carries the uint the control passed.
        /// </summary>
        public event _DNPdfPreviewEvents_AfterSignPDFEventHandler AfterSignPDF;
        /// <summary>
        /// Carries no data from the control; the multicaster passes a fresh EventArgs each time.
        /// </summary>
        public event System.EventHandler AfterDelSignature;
        /// <summary>
        /// Handlers receive e.pData and may change it; the multicaster writes the changed value
        /// back to the control through its ref parameter.
        /// </summary>
        public event _DNPdfPreviewEvents_AfterMultiSignPDFEventHandler AfterMultiSignPDF;


        /// <summary>
        /// Every Infosec_ wrapper below has this shape. If ocx is not attached, it throws
        /// InvalidActiveXStateException naming itself with MethodInvoke; otherwise it forwards the
        /// arguments in the same order and returns the control's value untouched. The methods are
        /// virtual, so a subclass can override one to intercept or adjust a call.
        /// </summary>
        public virtual uint Infosec_ShowToolBarButton(uint ulIndex,  bool bShowHide)
        {
            // ocx is null before AttachInterfaces has run, and also after a failed cast there, so
            // this check covers both cases.
            if (ocx == null)
            {
                // The name string is what the exception reports, so it must match the method name
                // when a wrapper is copied to add a new one.
                throw new AxHost.InvalidActiveXStateException("Infosec_ShowToolBarButton", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The uint result is not interpreted here; callers receive exactly what the
                // control returned.
                uint retVal = this.ocx.Infosec_ShowToolBarButton( ulIndex,  bShowHide);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulSealType is forwarded without a range check, and the returned string is not checked
        /// for null or empty.
        /// </summary>
        public virtual string Infosec_GetSealInfos(uint ulSealType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetSealInfos", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetSealInfos( ulSealType);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// No arguments are sent; the string comes straight back from the control.
        /// </summary>
        public virtual string Infosec_GetMergeData()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetMergeData", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetMergeData();
                return retVal;
            }
        }
               
        
        public virtual string Infosec_GetSignInfos()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetSignInfos", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetSignInfos();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Only ulErrCode is forwarded; the text comes entirely from the control.
        /// </summary>
        public virtual string Infosec_GetErrInfo(uint ulErrCode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetErrInfo", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetErrInfo( ulErrCode);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// bstrSessionID is forwarded unchanged, and the uint result is returned as given.
        /// </summary>
        public virtual uint Infosec_GetMergedPdf(string bstrSessionID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetMergedPdf", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_GetMergedPdf( bstrSessionID);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Returns the control's string for the given session ID without parsing or checking it.
        /// </summary>
        public virtual string Infosec_ReadMergedPdfData(string bstrSessionID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_ReadMergedPdfData", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_ReadMergedPdfData( bstrSessionID);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Arguments go in the order root, bookmark, page, matching the COM signature. Swapping the
        /// two strings would still compile but would change the call.
        /// </summary>
        public virtual uint Infosec_AddBookmark(string bstrRootBookmark,  string bstrBookmark,  uint ulPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_AddBookmark", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_AddBookmark( bstrRootBookmark,  bstrBookmark,  ulPage);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Coordinates are double here, while Infosec_MultiSignByCoordinate and
        /// Infosec_MultiSignByKeyword take float. A double shared with those methods therefore
        /// needs an explicit cast.
        /// </summary>
        public virtual uint Infosec_BatchSignByCoordinate(string bstrFolderPath,  uint ulPage,  double fPosX,  double fPosY)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_BatchSignByCoordinate", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_BatchSignByCoordinate( bstrFolderPath,  ulPage,  fPosX,  fPosY);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulType is passed through without range checks, so any uint value reaches the control.
        /// </summary>
        public virtual uint Infosec_BatchSignByKeyword(string bstrFolderPath,  string bstrKeyword,  uint ulType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_BatchSignByKeyword", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_BatchSignByKeyword( bstrFolderPath,  bstrKeyword,  ulType);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Only the folder path string is forwarded; the wrapper does not check that the folder
        /// exists.
        /// </summary>
        public virtual uint Infosec_BatchEdgeSignPdf(string bstrFolderPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_BatchEdgeSignPdf", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_BatchEdgeSignPdf( bstrFolderPath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// bstrBookmark is forwarded as given, with no check that such a bookmark exists.
        /// </summary>
        public virtual uint Infosec_SignSealByBookmark(string bstrBookmark)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_SignSealByBookmark", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_SignSealByBookmark( bstrBookmark);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Folder path comes first and bookmark second. Both are strings, so a misordered call
        /// still compiles.
        /// </summary>
        public virtual uint Infosec_BatchBookmarkSignPdf(string bstrFolderPath,  string bstrBookmark)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_BatchBookmarkSignPdf", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_BatchBookmarkSignPdf( bstrFolderPath,  bstrBookmark);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulAlg comes first and the URL second, the reverse of the string-then-number order of
        /// Infosec_SetServerAddr.
        /// </summary>
        public virtual uint Infosec_SetTsaUrl(uint ulAlg,  string bstrTsaUrl)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_SetTsaUrl", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_SetTsaUrl( ulAlg,  bstrTsaUrl);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Returns the control's string unchanged; nothing on this side parses it.
        /// </summary>
        public virtual string Infosec_GetPrinterInfo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetPrinterInfo", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetPrinterInfo();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Takes the same three strings in the same order as Infosec_UnRegisterPrinter, so one set
        /// of values can serve both calls.
        /// </summary>
        public virtual uint Infosec_RegisterPrinter(string bstrPrinterName,  string bstrIPAddr,  string bstrHardwareID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_RegisterPrinter", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_RegisterPrinter( bstrPrinterName,  bstrIPAddr,  bstrHardwareID);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Mirrors Infosec_RegisterPrinter argument for argument.
        /// </summary>
        public virtual uint Infosec_UnRegisterPrinter(string bstrPrinterName,  string bstrIPAddr,  string bstrHardwareID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_UnRegisterPrinter", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_UnRegisterPrinter( bstrPrinterName,  bstrIPAddr,  bstrHardwareID);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// lNum is a signed int while Infosec_GetPrintNum returns uint, so passing one into the
        /// other needs an explicit cast. In unchecked code, a uint above 2147483647 becomes
        /// negative in that cast.
        /// </summary>
        public virtual uint Infosec_SetPrintNumber(string bstrFileID,  int lNum)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_SetPrintNumber", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_SetPrintNumber( bstrFileID,  lNum);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulPermit is forwarded as a plain uint with no check against any set of allowed values.
        /// </summary>
        public virtual uint Infosec_SetPrintPermit(string bstrFileID,  uint ulPermit)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_SetPrintPermit", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_SetPrintPermit( bstrFileID,  ulPermit);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The count comes back as uint, so it cannot be negative on this side.
        /// </summary>
        public virtual uint Infosec_GetPrintNum(string bstrFileID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetPrintNum", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_GetPrintNum( bstrFileID);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Takes no arguments; the uint result is returned as given.
        /// </summary>
        public virtual uint Infosec_MultiSignByMouse()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_MultiSignByMouse", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_MultiSignByMouse();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Coordinates are float here, unlike the double coordinates of
        /// Infosec_BatchSignByCoordinate and Infosec_PdfSignSealByCoordinate.
        /// </summary>
        public virtual uint Infosec_MultiSignByCoordinate(uint ulPage,  float fPosX,  float fPosY)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_MultiSignByCoordinate", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_MultiSignByCoordinate( ulPage,  fPosX,  fPosY);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// bstrDiffData is forwarded as one string without inspection.
        /// </summary>
        public virtual uint Infosec_MakeupMultiSignData(string bstrDiffData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_MakeupMultiSignData", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_MakeupMultiSignData( bstrDiffData);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// fPosX and fPosY are float, as in Infosec_MultiSignByCoordinate, and go to the control
        /// after the keyword.
        /// </summary>
        public virtual uint Infosec_MultiSignByKeyword(string bstrKeyword,  float fPosX,  float fPosY)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_MultiSignByKeyword", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_MultiSignByKeyword( bstrKeyword,  fPosX,  fPosY);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Takes no arguments; the uint result is returned as given.
        /// </summary>
        public virtual uint Infosec_MultiRevokeSign()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_MultiRevokeSign", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_MultiRevokeSign();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Returns the control's string as is; nothing on this side splits it into items.
        /// </summary>
        public virtual string Infosec_GetMultiSignatures()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetMultiSignatures", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetMultiSignatures();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Void wrappers like this one give the caller no result code. A failing COM call surfaces
        /// only as the exception the interop layer raises.
        /// </summary>
        public virtual void Infosec_SetSignType(uint ulSignType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_SetSignType", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.Infosec_SetSignType( ulSignType);
            }
        }
               
        
        /// <summary>
        /// The whole document is passed as one string argument, so it travels in memory across the
        /// COM boundary.
        /// </summary>
        public virtual uint Infosec_OpenPdfByData(string bstrPdfData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_OpenPdfByData", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_OpenPdfByData( bstrPdfData);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Void and argument-free; nothing on this side tracks whether a file was open.
        /// </summary>
        public virtual void Infosec_ClosePdfFile()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_ClosePdfFile", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.Infosec_ClosePdfFile();
            }
        }
               
        
        /// <summary>
        /// Returns the control's string without decoding it.
        /// </summary>
        public virtual string Infosec_GetPdfBase64()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetPdfBase64", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetPdfBase64();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulIsProtect is a uint, not a bool, so the caller passes whatever numeric value the
        /// control expects.
        /// </summary>
        public virtual uint Infosec_PDFSignSeal(uint ulIsProtect)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_PDFSignSeal", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_PDFSignSeal( ulIsProtect);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulSealIndex is not checked against Infosec_GetSealCount here; an out-of-range index
        /// reaches the control as is.
        /// </summary>
        public virtual uint Infosec_PdfVerifySeal(uint ulSealIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_PdfVerifySeal", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_PdfVerifySeal( ulSealIndex);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The page count comes back as int, while Infosec_GetCurrentPage returns uint and
        /// Infosec_GotoPage takes uint. Comparing or passing these values across each other needs
        /// casts.
        /// </summary>
        public virtual int Infosec_GetPdfPages()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetPdfPages", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int retVal = this.ocx.Infosec_GetPdfPages();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Source path comes first and target path second. Both are strings, so swapping them still
        /// compiles.
        /// </summary>
        public virtual uint Infosec_Word2Pdf(string bstrWordPath,  string bstrPdfPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_Word2Pdf", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_Word2Pdf( bstrWordPath,  bstrPdfPath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulPageNum comes first and ulIsProtect last; the two doubles between them are forwarded
        /// without conversion.
        /// </summary>
        public virtual uint Infosec_PdfSignSealByCoordinate(uint ulPageNum,  double fPosX,  double fPosY,  uint ulIsProtect)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_PdfSignSealByCoordinate", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_PdfSignSealByCoordinate( ulPageNum,  fPosX,  fPosY,  ulIsProtect);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulType is forwarded with no range check.
        /// </summary>
        public virtual uint Infosec_AddEdgeSeal(uint ulType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_AddEdgeSeal", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_AddEdgeSeal( ulType);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Takes no arguments; the uint result is returned as given.
        /// </summary>
        public virtual uint Infosec_PdfPrint()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_PdfPrint", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_PdfPrint();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The target path string is forwarded unchanged; no path validation happens here.
        /// </summary>
        public virtual uint Infosec_PdfSaveAs(string bstrSavedPdfPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_PdfSaveAs", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_PdfSaveAs( bstrSavedPdfPath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Only the bool is forwarded. No visibility state is kept on this side, so the wrapper
        /// cannot report the current setting.
        /// </summary>
        public virtual void Infosec_ShowBookmark(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_ShowBookmark", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.Infosec_ShowBookmark( bShow);
            }
        }
               
        
        /// <summary>
        /// bstrPdfPath is forwarded as given; the wrapper does not check that the file exists.
        /// </summary>
        public virtual uint Infosec_OpenPdfByPath(string bstrPdfPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_OpenPdfByPath", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_OpenPdfByPath( bstrPdfPath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// pWebPath is forwarded unchanged; the result comes from the control.
        /// </summary>
        public virtual uint Infosec_OpenWebPdf(string pWebPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_OpenWebPdf", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_OpenWebPdf( pWebPath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Seven strings are forwarded by position. Because they all share one type, the compiler
        /// cannot catch a misordered argument.
        /// </summary>
        public virtual uint Infosec_UploadFile(string bstrUrl,  string bstrFilePathKey,  string bstrFilePath,  string bstrServerPathKey,  string bstrServerPath,  string bstrServerFileNameKey,  string bstrServerFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_UploadFile", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_UploadFile( bstrUrl,  bstrFilePathKey,  bstrFilePath,  bstrServerPathKey,  bstrServerPath,  bstrServerFileNameKey,  bstrServerFileName);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The count comes back as uint, which suits the uint index of Infosec_PdfVerifySeal
        /// without a cast.
        /// </summary>
        public virtual uint Infosec_GetSealCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetSealCount", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_GetSealCount();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Takes no arguments; the uint result is returned as given.
        /// </summary>
        public virtual uint Infosec_ShedCryptDocument()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_ShedCryptDocument", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_ShedCryptDocument();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Only the output path is passed; the wrapper supplies no input file itself.
        /// </summary>
        public virtual uint Infosec_ConvertFileToPdf(string bstrOutPdfPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_ConvertFileToPdf", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_ConvertFileToPdf( bstrOutPdfPath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Returns the control's string unchanged, with no check for null or empty.
        /// </summary>
        public virtual string Infosec_GetPdfPath()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetPdfPath", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetPdfPath();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Like Infosec_ShowBookmark, only the bool is forwarded and nothing is recorded on this
        /// side.
        /// </summary>
        public virtual void Infosec_ShowToolbar(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_ShowToolbar", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.Infosec_ShowToolbar( bShow);
            }
        }
               
        
        /// <summary>
        /// Gives no return value. ulPort is a uint, so an int port must be cast before it can be
        /// passed.
        /// </summary>
        public virtual void Infosec_SetServerAddr(string bstrIPAddr,  uint ulPort)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_SetServerAddr", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.Infosec_SetServerAddr( bstrIPAddr,  ulPort);
            }
        }
               
        
        /// <summary>
        /// Takes no arguments; the uint result is returned as given.
        /// </summary>
        public virtual uint Infosec_RevokeSign()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_RevokeSign", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_RevokeSign();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Returns uint, while Infosec_GetPdfPages returns int, so a bounds comparison between them
        /// needs a cast.
        /// </summary>
        public virtual uint Infosec_GetCurrentPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetCurrentPage", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_GetCurrentPage();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// lPages is a signed int here, while Infosec_AddTextWaterMark takes its page as uint. The
        /// left/bottom pair is float here and double there.
        /// </summary>
        public virtual uint Infosec_AddPicWaterMark(int lPages,  string bstrPicData,  float fLeft,  float fBottom)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_AddPicWaterMark", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_AddPicWaterMark( lPages,  bstrPicData,  fLeft,  fBottom);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The five arguments are forwarded by position; nothing on this side stores them.
        /// </summary>
        public virtual uint Infosec_UploadCurFileToFTP(string bstrFtpIP,  uint ulPort,  string bstrUserName,  string bstrUserPassword,  string bstrFilePath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_UploadCurFileToFTP", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_UploadCurFileToFTP( bstrFtpIP,  ulPort,  bstrUserName,  bstrUserPassword,  bstrFilePath);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The keyword is the only argument; no position is supplied, unlike
        /// Infosec_MultiSignByKeyword.
        /// </summary>
        public virtual uint Infosec_PdfSignSealByKeyword(string bstrKeyword)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_PdfSignSealByKeyword", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_PdfSignSealByKeyword( bstrKeyword);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Positions here are uint, unlike the float or double coordinates of the signing methods,
        /// so fractional positions cannot be expressed through this method.
        /// </summary>
        public virtual uint Infosec_AddAnnotation(uint ulPages,  uint ulXPos,  uint ulYPos,  string bstrAnnotation,  string bstrAuthor)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_AddAnnotation", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_AddAnnotation( ulPages,  ulXPos,  ulYPos,  bstrAnnotation,  bstrAuthor);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Returns the control's string as is; nothing on this side parses it.
        /// </summary>
        public virtual string Infosec_GetVariationDataFromPDF()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GetVariationDataFromPDF", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string retVal = this.ocx.Infosec_GetVariationDataFromPDF();
                return retVal;
            }
        }
               
        
        /// <summary>
        /// Gives no return value, so a caller learns of a failure only through an exception from
        /// the COM call.
        /// </summary>
        public virtual void Infosec_MergeSignatureInPDF(string bstrdata)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_MergeSignatureInPDF", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.Infosec_MergeSignatureInPDF( bstrdata);
            }
        }
               
        
        /// <summary>
        /// Seven arguments are forwarded in declared order. ulFontSize, ulColor and ulRotation are
        /// all uint, so mixing them up still compiles.
        /// </summary>
        public virtual uint Infosec_AddTextWaterMark(string bstrWaterMarkText,  uint ulPageNum,  double fLeft,  double fBottom,  uint ulFontSize,  uint ulColor,  uint ulRotation)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_AddTextWaterMark", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_AddTextWaterMark( bstrWaterMarkText,  ulPageNum,  fLeft,  fBottom,  ulFontSize,  ulColor,  ulRotation);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// The name is forwarded unchanged; any lookup happens in the control.
        /// </summary>
        public virtual uint Infosec_GotoBookmark(string bstrBookmarkName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GotoBookmark", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_GotoBookmark( bstrBookmarkName);
                return retVal;
            }
        }
               
        
        /// <summary>
        /// ulPageNum is not checked against Infosec_GetPdfPages here; any uint reaches the control.
        /// </summary>
        public virtual uint Infosec_GotoPage(uint ulPageNum)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Infosec_GotoPage", 
                                                              AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                uint retVal = this.ocx.Infosec_GotoPage( ulPageNum);
                return retVal;
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists so that events can flow. It builds the
        /// multicaster around this host and attaches it to the control's _DNPdfPreviewEvents
        /// connection point. If ocx is null or the control does not offer that connection point,
        /// the exception is caught and dropped. The control then still answers method calls, but
        /// none of the three events is raised.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                // The multicaster keeps a reference back to this host so its callbacks can reach
                // the RaiseOn methods.
                this.eventMulticaster = new AxNPdfPreviewEventMulticaster(this);
                // This ConnectionPointCookie constructor throws when the connection cannot be
                // made, which is why the call sits inside the try.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, 
                                this.eventMulticaster, 
                                typeof(NPdfPreviewLib._DNPdfPreviewEvents));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// AxHost calls this when it tears down the COM object; Disconnect detaches the sink so the
        /// control stops calling it. If CreateSink failed, cookie is null and the resulting
        /// exception is caught, so teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// AxHost calls this after creating the COM object. GetOcx returns it, and the cast selects
        /// the _DNPdfPreview interface that every wrapper uses. A failed cast is caught and leaves
        /// ocx null, after which each wrapper throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                this.ocx = (NPdfPreviewLib._DNPdfPreview)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

    /// <summary>
    /// Only the multicaster calls this. The null check covers the case with no subscribers, where
    /// the event field is null. The sender is the host passed in by the multicaster, not the COM
    /// object.
    /// </summary>
    internal void RaiseOnAfterSignPDF(object sender, _DNPdfPreviewEvents_AfterSignPDFEvent e)
    {
        if (AfterSignPDF != null) 
        {
          AfterSignPDF(sender, e);
        }
    }

    /// <summary>
    /// Same pattern as RaiseOnAfterSignPDF, for the data-less AfterDelSignature event.
    /// </summary>
    internal void RaiseOnAfterDelSignature(object sender, EventArgs e)
    {
        if (AfterDelSignature != null) 
        {
          AfterDelSignature(sender, e);
        }
    }

    /// <summary>
    /// Handlers run in subscription order on the same event object, so a later handler sees the
    /// pData value set by an earlier one.
    /// </summary>
    internal void RaiseOnAfterMultiSignPDF(object sender, _DNPdfPreviewEvents_AfterMultiSignPDFEvent e)
    {
        if (AfterMultiSignPDF != null) 
        {
          AfterMultiSignPDF(sender, e);
        }
    }
}

/// <summary>
/// Argument object for AfterSignPDF; ulRet is a public field holding the uint the control passed,
/// set once by the constructor.
/// </summary>
public class _DNPdfPreviewEvents_AfterSignPDFEvent
{
    public uint ulRet;
   public _DNPdfPreviewEvents_AfterSignPDFEvent(uint ulRet)
   {
    this.ulRet = ulRet;
   }
}

/// <summary>
/// Argument object for AfterMultiSignPDF. pData is a public, writable field because the multicaster
/// reads it back after the handlers run and returns it to the control.
/// </summary>
public class _DNPdfPreviewEvents_AfterMultiSignPDFEvent
{
    /// <summary>
    /// Holds one sbyte, the value copied from the ref parameter, so it ranges from -128 to 127.
    /// </summary>
    public sbyte pData;
   public _DNPdfPreviewEvents_AfterMultiSignPDFEvent(sbyte pData)
   {
    this.pData = pData;
   }
}

/// <summary>
/// Implements the control's COM event interface and relays each callback to the owning
/// AxNPdfPreview. ClassInterfaceType.None stops COM from generating a class interface, so the
/// control sees only the implemented event interface.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
    public class AxNPdfPreviewEventMulticaster : NPdfPreviewLib._DNPdfPreviewEvents
    {

        /// <summary>
        /// Set once by the constructor; every callback raises its event through this host.
        /// </summary>
        AxNPdfPreview parent;

        public AxNPdfPreviewEventMulticaster(AxNPdfPreview parent)
        {
           this.parent = parent; 
        }

       /// <summary>
       /// Wraps ulRet in a new event object and raises AfterSignPDF with the host as sender. For
       /// example, a callback with 0 reaches handlers as e.ulRet equal to 0.
       /// </summary>
       public virtual void AfterSignPDF(uint ulRet)
        {
            _DNPdfPreviewEvents_AfterSignPDFEvent tmpEvent = new _DNPdfPreviewEvents_AfterSignPDFEvent(ulRet);
            parent.RaiseOnAfterSignPDF(parent, tmpEvent);
        }
       /// <summary>
       /// The control supplies no arguments, so a new EventArgs is built for each callback.
       /// </summary>
       public virtual void AfterDelSignature()
        {
            System.EventArgs tmpEvent = new System.EventArgs();
            parent.RaiseOnAfterDelSignature(parent, tmpEvent);
        }
       /// <summary>
       /// pData is copied into the event object, the handlers run, and the possibly changed value
       /// is copied back into the ref parameter so the control sees it. For example, the control
       /// passes 3, a handler sets e.pData to 9, and the control receives 9 on return. With no
       /// subscribers, the original value goes back unchanged.
       /// </summary>
       public virtual void AfterMultiSignPDF(ref sbyte pData)
        {
            _DNPdfPreviewEvents_AfterMultiSignPDFEvent tmpEvent = new _DNPdfPreviewEvents_AfterMultiSignPDFEvent(pData);
            parent.RaiseOnAfterMultiSignPDF(parent, tmpEvent);
            // Without this write-back, a handler's change to e.pData would stay on the .NET side.
            pData = tmpEvent.pData ;
        }

   }
   /// <summary>
   /// Handler type for AfterMultiSignPDF; the sender is always the AxNPdfPreview host.
   /// </summary>
   public delegate void _DNPdfPreviewEvents_AfterMultiSignPDFEventHandler(object sender, _DNPdfPreviewEvents_AfterMultiSignPDFEvent e);
   /// <summary>
   /// Handler type for AfterSignPDF; the sender is always the AxNPdfPreview host.
   /// </summary>
   public delegate void _DNPdfPreviewEvents_AfterSignPDFEventHandler(object sender, _DNPdfPreviewEvents_AfterSignPDFEvent e);
}

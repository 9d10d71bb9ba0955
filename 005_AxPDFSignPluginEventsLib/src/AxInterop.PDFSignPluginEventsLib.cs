/*
 * Wraps a COM ActiveX control, identified by the GUID below, as a Windows Forms control so managed
 * code can put it on a form and call it. AxPDFSignPlugin keeps the control's interface in ocx once
 * AxHost has created the object and called AttachInterfaces. Every public method then checks ocx
 * and forwards its arguments unchanged to the interface member of the same name, returning that
 * member's result where it has one. CreateSink connects an AxPDFSignPluginEventMulticaster to the
 * control's event connection point and keeps the cookie, and DetachSink disconnects through that
 * cookie. All three lifecycle overrides discard their exceptions, so a failed attach shows up
 * later as InvalidActiveXStateException on the first method call.
 */
namespace AxPDFSignPluginEventsLib {
    /// <summary>
    /// This GUID and the string passed to the base constructor must match. If only one is changed,
    /// the attribute describes a different class from the one AxHost actually creates.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{886c53bd-8140-452a-bd73-bcd37d2b4d0f}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxPDFSignPlugin : System.Windows.Forms.AxHost {
        /// <summary>
        /// Null until AttachInterfaces casts GetOcx() to this interface, and still null if that
        /// cast or the object's creation fails. Every wrapper method below tests this field before
        /// doing anything else.
        /// </summary>
        private PDFSignPluginEventsLib._DPDFSignPlugin ocx;
        /// <summary>
        /// Created in CreateSink and handed to the connection point as the sink object, so the
        /// control's outgoing calls arrive on this instance.
        /// </summary>
        private AxPDFSignPluginEventMulticaster eventMulticaster;
        /// <summary>
        /// Returned when the sink is connected and needed by DetachSink to disconnect it. It stays
        /// null if CreateSink threw before the assignment.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Only hands the GUID string to AxHost; no COM object exists yet. Until AxHost creates it
        /// and runs AttachInterfaces, ocx is null and every method below throws.
        /// </summary>
        public AxPDFSignPlugin() : 
                base("886c53bd-8140-452a-bd73-bcd37d2b4d0f") {
        }

        /// <summary>
        /// Sets the pattern that every method below repeats. Called from a form constructor before
        /// the control exists, it throws InvalidActiveXStateException built from the method name
        /// and ActiveXInvokeKind.MethodInvoke. Otherwise strCursorImage goes to the control with no
        /// null or content check on the managed side.
        /// </summary>
        public virtual void ClickToPlaceSignature(string strCursorImage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClickToPlaceSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClickToPlaceSignature(strCursorImage);
        }

        /// <summary>
        /// Has no arguments and no result, so the null guard is the only check made here; anything
        /// that fails inside the control comes back as an exception from the interop call.
        /// </summary>
        public virtual void ResetMouseAction() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetMouseAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetMouseAction();
        }

        /// <summary>
        /// Returns the control's string result as is; the local variable only holds it for the
        /// return, and no validation or fallback is applied.
        /// </summary>
        public virtual string ReadKeyImage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadKeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.ReadKeyImage();
            return returnValue;
        }

        /// <summary>
        /// Forwards page number and coordinates in the same order. None are range-checked here, so
        /// a call such as (0, -1f, -1f) reaches the control exactly as given.
        /// </summary>
        public virtual void AddSignaturePosition(int nPageNo, float x, float y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignaturePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSignaturePosition(nPageNo, x, y);
        }

        /// <summary>
        /// Takes no arguments, so whatever it signs with must already be configured on the control
        /// before this call.
        /// </summary>
        public virtual void SignFile_Invisible() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Invisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_Invisible();
        }

        /// <summary>
        /// Forwards seven arguments in order. x0, y0, x1 and y1 are all floats, so the compiler
        /// cannot catch swapped coordinates, and the two text strings are likewise
        /// indistinguishable by type.
        /// </summary>
        public virtual void SignFile_Text(int nPageNo, float x0, float y0, float x1, float y1, string strText1, string strText2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_Text(nPageNo, x0, y0, x1, y1, strText1, strText2);
        }

        /// <summary>
        /// Page number, position and image string are passed through unchanged; strImage is not
        /// read or checked on the managed side.
        /// </summary>
        public virtual void SignFile_Image(int nPageNo, float x, float y, string strImage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_Image(nPageNo, x, y, strImage);
        }

        /// <summary>
        /// Same shape as SignFile_Image minus the image argument; the three values are forwarded in
        /// order.
        /// </summary>
        public virtual void SignFile_KeyImage(int nPageNo, float x, float y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_KeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_KeyImage(nPageNo, x, y);
        }

        /// <summary>
        /// Passes eight arguments positionally. bDuplex is an int rather than a bool, so any
        /// integer, not just 0 or 1, is sent to the control.
        /// </summary>
        public virtual void SignCrossPageSeal(int nType, string strImage, int nFirstPage, int nLastPage, float fFirstPiece, float fLastPiece, float fOffset, int bDuplex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignCrossPageSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignCrossPageSeal(nType, strImage, nFirstPage, nLastPage, fFirstPiece, fLastPiece, fOffset, bDuplex);
        }

        /// <summary>
        /// Takes no arguments; which signature counts as the last one is decided inside the
        /// control.
        /// </summary>
        public virtual void RemoveLastSignature() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveLastSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveLastSignature();
        }

        public virtual void RemoveAllSignatures() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllSignatures", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllSignatures();
        }

        /// <summary>
        /// Asks the control each time. Nothing is cached here, so the value reflects the control's
        /// state at the moment of the call.
        /// </summary>
        public virtual int GetSigFieldCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSigFieldCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSigFieldCount();
            return returnValue;
        }

        /// <summary>
        /// Like GetSigFieldCount, this queries the control on every call and returns its int
        /// unchanged.
        /// </summary>
        public virtual int GetSignatureCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSignatureCount();
            return returnValue;
        }

        /// <summary>
        /// The module string is passed as is; no file or path check happens in managed code.
        /// </summary>
        public virtual void SetPKCS11Module(string strP11Module) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPKCS11Module", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPKCS11Module(strP11Module);
        }

        /// <summary>
        /// nMilliseconds is forwarded unchanged, so zero or a negative value is not rejected here.
        /// </summary>
        public virtual void SetConnectTimeout(int nMilliseconds) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConnectTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConnectTimeout(nMilliseconds);
        }

        /// <summary>
        /// strURL goes to the control without parsing or validation.
        /// </summary>
        public virtual void SetTimestampServer(string strURL) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTimestampServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTimestampServer(strURL);
        }

        /// <summary>
        /// The parameter keeps the spelling strHahAlg; renaming it would only affect named-argument
        /// callers, since the value is forwarded positionally.
        /// </summary>
        public virtual void SetSignatureHashAlg(string strHahAlg) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignatureHashAlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSignatureHashAlg(strHahAlg);
        }

        /// <summary>
        /// bEnable is an int passed through as is; the wrapper does no mapping from a managed bool.
        /// </summary>
        public virtual void SetImageBehindText(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetImageBehindText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetImageBehindText(bEnable);
        }

        /// <summary>
        /// Returns the control's string without interpretation.
        /// </summary>
        public virtual string GetVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetVersion();
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string as is. This wrapper keeps no error state of its own, so the
        /// text comes only from the control.
        /// </summary>
        public virtual string GetLastErrorDesc() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorDesc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetLastErrorDesc();
            return returnValue;
        }

        /// <summary>
        /// bShow is forwarded as an int, like the other flag-style parameters in this class.
        /// </summary>
        public virtual void ShowTools(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowTools(bShow);
        }

        /// <summary>
        /// SingleSign, MoreSign and CrossSign take no arguments and only forward the call after the
        /// null guard.
        /// </summary>
        public virtual void SingleSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SingleSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SingleSign();
        }

        public virtual void MoreSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoreSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoreSign();
        }

        public virtual void CrossSign() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CrossSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CrossSign();
        }

        /// <summary>
        /// Forwards four strings in order. Because all four share the string type, swapped
        /// arguments compile silently.
        /// </summary>
        public virtual void SetMoblieExternalSigner(string strBase64PrivCert, string signId, string strImage, string signUrl) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMoblieExternalSigner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMoblieExternalSigner(strBase64PrivCert, signId, strImage, signUrl);
        }

        /// <summary>
        /// Returns the control's int result with no mapping or interpretation on the managed side.
        /// </summary>
        public virtual int ShowMoSealList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMoSealList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ShowMoSealList();
            return returnValue;
        }

        /// <summary>
        /// signUrl is forwarded unchanged.
        /// </summary>
        public virtual void SetCommunicationURL(string signUrl) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCommunicationURL", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCommunicationURL(signUrl);
        }

        public virtual void QRcodeSeal() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QRcodeSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.QRcodeSeal();
        }

        public virtual void cstest() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("cstest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.cstest();
        }

        /// <summary>
        /// Returns the control's string result unchanged.
        /// </summary>
        public virtual string GetExpertsSealInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExpertsSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetExpertsSealInfo();
            return returnValue;
        }

        /// <summary>
        /// Although named bShow, the value is forwarded as an int like the other flags.
        /// </summary>
        public virtual void SetSequenceSeal(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSequenceSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSequenceSeal(bShow);
        }

        /// <summary>
        /// ToggleToolbar and the two ToggleButton methods below each forward one int flag and
        /// nothing else.
        /// </summary>
        public virtual void ToggleToolbar(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleToolbar(bShow);
        }

        public virtual void ToggleButton_SaveAs(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleButton_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleButton_SaveAs(bShow);
        }

        public virtual void ToggleButton_Print(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleButton_Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleButton_Print(bShow);
        }

        public virtual void EnableCueBanner(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableCueBanner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableCueBanner(bEnable);
        }

        /// <summary>
        /// nPrivilege is an int forwarded without any range check.
        /// </summary>
        public virtual void EnableSidebar(int nPrivilege) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSidebar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSidebar(nPrivilege);
        }

        /// <summary>
        /// filePath is not checked for existence on the managed side; any failure comes from the
        /// control.
        /// </summary>
        public virtual void OpenLocalFile(string filePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenLocalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenLocalFile(filePath);
        }

        /// <summary>
        /// Both strings are forwarded in order; strCookie goes to the control as given.
        /// </summary>
        public virtual void OpenWebFile(string filePath, string strCookie) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenWebFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenWebFile(filePath, strCookie);
        }

        /// <summary>
        /// Forwards the URL and cookie strings and returns the control's string result unchanged.
        /// </summary>
        public virtual string UploadCurrentFile(string strURL, string strCookie) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurrentFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.UploadCurrentFile(strURL, strCookie);
            return returnValue;
        }

        /// <summary>
        /// Queries the control each time; the wrapper does not remember which file was opened.
        /// </summary>
        public virtual string GetFilePath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetFilePath();
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments; the page queries below also go straight to the control and keep no
        /// cached state.
        /// </summary>
        public virtual void CloseFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }

        /// <summary>
        /// Returns the control's int directly, with no caching between calls.
        /// </summary>
        public virtual int GetPageCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPageCount();
            return returnValue;
        }

        public virtual int GetCurrentPageNo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCurrentPageNo();
            return returnValue;
        }

        /// <summary>
        /// The explicit cast fixes the wrapper's return type as float. nPageNo is not checked
        /// against GetPageCount here.
        /// </summary>
        public virtual float GetPageWidth(int nPageNo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            float returnValue = ((float)(this.ocx.GetPageWidth(nPageNo)));
            return returnValue;
        }

        /// <summary>
        /// Same as GetPageWidth: cast to float, and the page number is passed unchecked.
        /// </summary>
        public virtual float GetPageHeight(int nPageNo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            float returnValue = ((float)(this.ocx.GetPageHeight(nPageNo)));
            return returnValue;
        }

        /// <summary>
        /// nPageNo is forwarded without comparison to GetPageCount, so bounds handling belongs to
        /// the control.
        /// </summary>
        public virtual void GoToPage(int nPageNo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(nPageNo);
        }

        /// <summary>
        /// GoToPrevPage, GoToNextPage, GoToFirstPage and GoToLastPage carry no arguments; they only
        /// guard and forward.
        /// </summary>
        public virtual void GoToPrevPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
        }

        public virtual void GoToNextPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
        }

        public virtual void GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }

        public virtual void GoToLastPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }

        /// <summary>
        /// strTitle is forwarded as is; the wrapper does no lookup of its own.
        /// </summary>
        public virtual void GoToBookmark(string strTitle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToBookmark(strTitle);
        }

        /// <summary>
        /// ZoomOut and ZoomIn take no step value; the control decides how far to zoom.
        /// </summary>
        public virtual void ZoomOut() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
        }

        public virtual void ZoomIn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomIn();
        }

        /// <summary>
        /// fFactor goes through unchanged, so ZoomTo(1.5f) hands exactly 1.5 to the control;
        /// ZoomValue reads the control's current value back.
        /// </summary>
        public virtual void ZoomTo(float fFactor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomTo(fFactor);
        }

        /// <summary>
        /// Cast to float in the same way as GetPageWidth.
        /// </summary>
        public virtual float ZoomValue() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            float returnValue = ((float)(this.ocx.ZoomValue()));
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string result unchanged.
        /// </summary>
        public virtual string GetDefaultPrinter() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDefaultPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetDefaultPrinter();
            return returnValue;
        }

        /// <summary>
        /// Both strings are forwarded in order; strOptions is not parsed on the managed side.
        /// </summary>
        public virtual void PrintFile(string strPrinterName, string strOptions) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintFile(strPrinterName, strOptions);
        }

        /// <summary>
        /// The list string is forwarded whole; no splitting or validation happens here.
        /// </summary>
        public virtual void SetSM2CSPList(string strSM2CSPList) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSM2CSPList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSM2CSPList(strSM2CSPList);
        }

        /// <summary>
        /// Four string filters are passed positionally, so their order must match the interface.
        /// </summary>
        public virtual void SelectSignCert(string strSubjectFilter, string strIssuerFilter, string strCertSN, string strAlgorithm) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectSignCert(strSubjectFilter, strIssuerFilter, strCertSN, strAlgorithm);
        }

        /// <summary>
        /// Both strings go to the control unchanged; nothing is stored in this wrapper.
        /// </summary>
        public virtual void SetSignCert(string strBase64PrivCert, string strPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSignCert(strBase64PrivCert, strPassword);
        }

        /// <summary>
        /// strType is forwarded, and the string result is returned as is.
        /// </summary>
        public virtual string GetSignCertInfo(string strType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetSignCertInfo(strType);
            return returnValue;
        }

        /// <summary>
        /// Forwards five arguments in order and returns the control's string. bAttached is an int,
        /// and strBase64Hash is not decoded or checked here.
        /// </summary>
        public virtual string SignHashPKCS7(string strSignAlg, string strHashAlg, string strBase64Hash, int bAttached, string strUserParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignHashPKCS7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SignHashPKCS7(strSignAlg, strHashAlg, strBase64Hash, bAttached, strUserParam);
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments; placement is handled entirely inside the control.
        /// </summary>
        public virtual void DragToPlaceSignature() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragToPlaceSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DragToPlaceSignature();
        }

        /// <summary>
        /// AxHost calls this to hook up events. The method reads this.ocx, so it depends on
        /// AttachInterfaces having already set it. The multicaster is created first because the
        /// cookie constructor needs the sink object.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxPDFSignPluginEventMulticaster(this);
                // The cookie constructor looks up the connection point for _DPDFSignPluginEvents
                // on ocx and registers the sink there. If ocx is null or lacks that connection
                // point it throws, the catch below absorbs it, and cookie stays null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PDFSignPluginEventsLib._DPDFSignPluginEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// If CreateSink failed or never ran, cookie is null and Disconnect throws
        /// NullReferenceException, which the catch absorbs, so teardown continues either way.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// GetOcx returns the created COM object. The cast fails if the object does not implement
        /// _DPDFSignPlugin; that failure is swallowed, which leaves ocx null, so every later method
        /// call throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((PDFSignPluginEventsLib._DPDFSignPlugin)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the interfaces this class implements, not a
    /// generated class interface, and that is what the connection point is given.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPDFSignPluginEventMulticaster : PDFSignPluginEventsLib._DPDFSignPluginEvents {
        /// <summary>
        /// Back-reference to the owning control, set once in the constructor.
        /// </summary>
        private AxPDFSignPlugin parent;
        
        /// <summary>
        /// Created by CreateSink with the owning control.
        /// </summary>
        public AxPDFSignPluginEventMulticaster(AxPDFSignPlugin parent) {
            this.parent = parent;
        }
    }
}

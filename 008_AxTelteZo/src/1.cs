/*
 * Hosts a COM ActiveX control inside Windows Forms through AxHost and exposes its methods as
 * managed calls. The control is named by the CLSID passed to the base constructor. Once the
 * framework creates it, AttachInterfaces casts the live object to TelteZo._DSXCAScanSeal and
 * stores it in ocx, which every forwarding method reads. Each public method checks ocx and throws
 * InvalidActiveXStateException naming itself when no control is attached. Otherwise it passes its
 * arguments straight through and returns the control's result unchanged. CreateSink connects an
 * AxDALVEDEXScanSealEventMulticaster to the control's event interface, and DetachSink disconnects
 * it.
 */
namespace AxTelteZo
{
    /// <summary>
    /// The GUID in this attribute and the one passed to the base constructor name the same COM
    /// class, so changing one without the other makes the wrapper advertise a different control
    /// than the one it hosts.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{d91b23b7-92d2-4425-81da-3d9874da8971}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxDALVEDEXScanSeal : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Every public method tests it first, so a
        /// call made before the COM object exists, or after a failed cast, throws
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private TelteZo._DSXCAScanSeal ocx = null;

        /// <summary>
        /// Created in CreateSink and handed to the connection point as the object that receives the
        /// control's events.
        /// </summary>
        private AxDALVEDEXScanSealEventMulticaster eventMulticaster;
        /// <summary>
        /// Set from ConnectionPointCookie in CreateSink and needed by DetachSink to disconnect; it
        /// stays null if CreateSink's setup threw.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost keeps this CLSID string and uses it to create the COM object later, so the
        /// constructor itself leaves ocx null.
        /// </summary>
        public AxDALVEDEXScanSeal() : 
                base("d91b23b7-92d2-4425-81da-3d9874da8971")
        {
        }

        /// <summary>
        /// Like every wrapper below, this forwards to the control unchanged; the returned string is
        /// whatever the control gives back, with no null or empty check here.
        /// </summary>
        public virtual string BtnTest(string param)
        {
            if ((this.ocx == null))
            {
                // The method name and the MethodInvoke kind go into the exception, so the caller
                // can tell which call was made while no control was attached.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BtnTest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.BtnTest(param);
            return returnValue;
        }
        
        public virtual void TestBtn2()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TestBtn2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TestBtn2();
        }
        
        /// <summary>
        /// Status codes come straight from the control and are not interpreted here. Use
        /// DALVEDEXGetErrorCode and the error message methods to read them.
        /// </summary>
        public virtual int DALVEDEXLoadFile(string fileName)
        {
            // The file name is passed exactly as given, with no existence or path check on the
            // managed side.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXLoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXLoadFile(fileName);
            return returnValue;
        }
        
        public virtual int DALVEDEXLoginUser(string loginAddr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXLoginUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXLoginUser(loginAddr);
            return returnValue;
        }
        
        public virtual int DALVEDEXGetLoginStatus()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXGetLoginStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXGetLoginStatus();
            return returnValue;
        }
        
        /// <summary>
        /// The three SealSign methods take the same three strings and differ only in which control
        /// method they call; pcPwd is forwarded as an ordinary managed string with no processing
        /// here.
        /// </summary>
        public virtual int DALVEDEXSealSignPT(string pcPwd, string remoteAddr, string signUrl)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXSealSignPT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXSealSignPT(pcPwd, remoteAddr, signUrl);
            return returnValue;
        }
        
        public virtual int DALVEDEXSealSignDY(string pcPwd, string remoteAddr, string signUrl)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXSealSignDY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXSealSignDY(pcPwd, remoteAddr, signUrl);
            return returnValue;
        }
        
        public virtual int DALVEDEXSealSignQF(string pcPwd, string remoteAddr, string signUrl)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXSealSignQF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXSealSignQF(pcPwd, remoteAddr, signUrl);
            return returnValue;
        }
        
        public virtual int DALVEDEXGetSealResult()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXGetSealResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXGetSealResult();
            return returnValue;
        }
        
        public virtual int DALVEDEXSaveFile(string filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXSaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXSaveFile(filePath);
            return returnValue;
        }
        
        /// <summary>
        /// The int returned here is the kind of value that GetErrorMsg and DALVEDEXGetErrMsg accept
        /// as errCode.
        /// </summary>
        public virtual int DALVEDEXGetErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXGetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXGetErrorCode();
            return returnValue;
        }
        
        /// <summary>
        /// GetErrorMsg and DALVEDEXGetErrMsg share a signature but forward to two separate control
        /// methods, so nothing here makes their texts for the same code match.
        /// </summary>
        public virtual string GetErrorMsg(int errCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.GetErrorMsg(errCode);
            return returnValue;
        }
        
        /// <summary>
        /// ShowDialogMenu and DALVEDEXShowDialogMenu likewise call separate control methods; status
        /// goes through without a range check.
        /// </summary>
        public virtual int ShowDialogMenu(int status)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDialogMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.ShowDialogMenu(status);
            return returnValue;
        }
        
        public virtual int DALVEDEXShowDialogMenu(int status)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXShowDialogMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXShowDialogMenu(status);
            return returnValue;
        }
        
        public virtual string DALVEDEXGetErrMsg(int errCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXGetErrMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.DALVEDEXGetErrMsg(errCode);
            return returnValue;
        }
        
        /// <summary>
        /// ltype is forwarded unchecked, and the int returned is the control's own result.
        /// </summary>
        public virtual int DALVEDEXShowMessage(string pcMessage, string pcCaption, int ltype)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXShowMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXShowMessage(pcMessage, pcCaption, ltype);
            return returnValue;
        }
        
        public virtual int DALVEDEXSetSuccessMsgState(int state)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXSetSuccessMsgState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXSetSuccessMsgState(state);
            return returnValue;
        }
        
        public virtual string DALVEDEXGetPathName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXGetPathName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.DALVEDEXGetPathName();
            return returnValue;
        }
        
        /// <summary>
        /// No range is enforced on type here; any value an int can hold reaches the control.
        /// </summary>
        public virtual int DALVEDEXGetNoteNum(int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXGetNoteNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXGetNoteNum(type);
            return returnValue;
        }

        /// <summary>
        /// pcSaveType and lClosed are passed through unchanged; how they are read is left to the
        /// control.
        /// </summary>
        public virtual int DALVEDEXSaveTo(string pcFileNameOrUrl, string pcSaveType, int lClosed)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DALVEDEXSaveTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.DALVEDEXSaveTo(pcFileNameOrUrl, pcSaveType, lClosed);
            return returnValue;
        }

        /// <summary>
        /// Builds the event sink and registers it on the control's connection point for
        /// TelteZo._DSXCAScanSealEvents. Because it reads ocx, it relies on AttachInterfaces having
        /// already stored the control.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception from building the sink or the cookie is discarded. That leaves cookie
            // null and the control running with no connected sink.
            try
            {
                this.eventMulticaster = new AxDALVEDEXScanSealEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TelteZo._DSXCAScanSealEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            // If CreateSink failed, cookie is null and Disconnect throws; the empty catch absorbs
            // that, as well as any COM error from disconnecting, so teardown goes on.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// fails if the object does not implement the expected interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast is swallowed, so ocx stays null and every later method call throws
            // InvalidActiveXStateException instead.
            try
            {
                this.ocx = ((TelteZo._DSXCAScanSeal)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface and no generated
    /// class interface, which is the shape the connection point in CreateSink binds to.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDALVEDEXScanSealEventMulticaster : TelteZo._DSXCAScanSealEvents
    {
        
        /// <summary>
        /// Back-reference to the hosting wrapper, set once by the constructor from the this that
        /// CreateSink passes in.
        /// </summary>
        private AxDALVEDEXScanSeal parent;
        
        public AxDALVEDEXScanSealEventMulticaster(AxDALVEDEXScanSeal parent)
        {
            this.parent = parent;
        }
    }
}

/*
 * Hosts a COM ActiveX control in Windows Forms and passes each FJCA_ call on to the control's
 * _DFJCA_FUN_GT interface. AxHost creates the control from the class id given to the base
 * constructor. It then calls AttachInterfaces to get the typed interface, and CreateSink and
 * DetachSink to connect and disconnect an event sink. Each public method first checks that the
 * interface was obtained, then forwards its arguments unchanged. The methods open and close a key,
 * read certificate fields, export certificates, sign, verify, encrypt and decrypt, and return the
 * control's strings and booleans as they come back.
 */
using System;
using System.Windows.Forms;

namespace AxFJCA_FUN_GTLib
{
    [AxHost.Clsid("{01419d2b-9ed5-4fb7-803f-27cc07f35384}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class AxFJCA_FUN_GT : AxHost
    {
        /// <summary>
        /// AxHost uses this class id to create the COM object. The same id appears in the Clsid
        /// attribute and in the object tag that CertificateProvider3.EpClientObj emits for the
        /// browser.
        /// </summary>
        public AxFJCA_FUN_GT() : base("01419d2b-9ed5-4fb7-803f-27cc07f35384")
        {
        }

        /// <summary>
        /// Holds the connection made when the event multicaster is advised on the control;
        /// DetachSink disconnects it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        private AxFJCA_FUN_GTEventMulticaster eventMulticaster;
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every public method below checks it
        /// before forwarding.
        /// </summary>
        private FJCA_FUN_GTLib._DFJCA_FUN_GT ocx;

        protected override void AttachInterfaces()
        {
            // If GetOcx or the cast throws, the exception is dropped and ocx stays null, so each
            // later call throws InvalidActiveXStateException instead.
            try
            {
                ocx = (FJCA_FUN_GTLib._DFJCA_FUN_GT)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the ocx that AttachInterfaces set. The multicaster is advised on the
        /// _DFJCA_FUN_GTEvents connection point, and any failure leaves cookie null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxFJCA_FUN_GTEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(FJCA_FUN_GTLib._DFJCA_FUN_GTEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, cookie is null, and the resulting exception is caught
                // here as well.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        public virtual void FJCA_CloseKey()
        {
            // This guard is repeated in every method below. It turns a call made before the
            // control is attached into InvalidActiveXStateException, naming the method as a method
            // invoke.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_CloseKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FJCA_CloseKey();
        }

        public virtual string FJCA_DecryptDataByPrivateKey(string encdata)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_DecryptDataByPrivateKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_DecryptDataByPrivateKey(encdata);
        }

        public virtual string FJCA_EncryptByPubkey(string cert, string orgData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_EncryptByPubkey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_EncryptByPubkey(cert, orgData);
        }

        /// <summary>
        /// CertificateProvider3 passes 1 from GetCertConext and 2 from GetCertEncrypt.
        /// </summary>
        public virtual string FJCA_ExportUserCert(short certid)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_ExportUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_ExportUserCert(certid);
        }

        public virtual string FJCA_GetCertKeyID()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_GetCertKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_GetCertKeyID();
        }

        public virtual string FJCA_GetCertNotAfter()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_GetCertNotAfter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_GetCertNotAfter();
        }

        public virtual string FJCA_GetIssuerDN()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_GetIssuerDN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_GetIssuerDN();
        }

        public virtual string FJCA_GetKeyCN()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_GetKeyCN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_GetKeyCN();
        }

        public virtual string FJCA_GetKeyDevID()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_GetKeyDevID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_GetKeyDevID();
        }

        public virtual string FJCA_GetKeySerial()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_GetKeySerial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_GetKeySerial();
        }

        /// <summary>
        /// CertificateProvider3.CertInit keeps this result so that it does not reopen a key that is
        /// already open.
        /// </summary>
        public virtual bool FJCA_OpenKey()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_OpenKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_OpenKey();
        }

        public virtual void FJCA_SetRememberPin(short time)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_SetRememberPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FJCA_SetRememberPin(time);
        }

        public virtual string FJCA_XSignData(string orgtxt)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_XSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_XSignData(orgtxt);
        }

        public virtual string FJCA_XSignFile(string filePath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_XSignFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_XSignFile(filePath);
        }

        /// <summary>
        /// CertificateProvider3.DataVerify passes its order argument as signcert.
        /// </summary>
        public virtual bool FJCA_XVerifySign(string signdata, string signcert)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FJCA_XVerifySign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FJCA_XVerifySign(signdata, signcert);
        }
    }
}

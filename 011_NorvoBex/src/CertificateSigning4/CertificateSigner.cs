/*
 * Wraps a hosted signing control to provide certificate selection, certificate field lookups,
 * detached signing and verification, and envelope encryption and decryption as overrides of
 * ArchiveFileBuilder members. CAInit must run first: it creates a form and keeps that form's
 * signing control in SignControl, which nearly every other method calls. Most certificate methods
 * select a certificate with SetCert before each read, and treat a return of 0 as success. The
 * server-side and client-script members return empty values.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using FileSealing;

namespace CertificateSigning4
{
    /// <summary>
    /// Any lookup string that is not a plain literal comes from StringTable.AxCC7KspBA.
    /// </summary>
    internal class CertificateSigner : ArchiveFileBuilder
    {
        #region Private Fields

        /// <summary>
        /// Set once by the constructor to two table strings and handed out by GetProgID.
        /// </summary>
        private string[] progIds;

        #endregion

        #region Public Fields

        /// <summary>
        /// Null until CAInit succeeds and null again after CAClose. Methods other than CertInit do
        /// not catch exceptions, so calling them while this is null throws NullReferenceException.
        /// </summary>
        public AxJITDSIGNLib.SELTATRO.AxJITDSign SignControl;

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the stored array itself, so a caller that changes an element changes what
            // later calls see.
            return this.progIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int d)
        {
            try
            {
                // Only the form's control is kept. Any exception while building the form yields 0
                // instead of 1.
                NorvoBex.SDLYCA.Form1 form = new NorvoBex.SDLYCA.Form1();
                this.SignControl = form.axJITDSign1;
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            this.SignControl = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int d, string e, string i)
        {
            try
            {
                // Sets choose type 1 before selecting. Returns 1 when SetCert gives 0, and 0 for
                // any other result or any exception.
                this.SignControl.SetCertChooseType(1);
                if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400404), "", "", "", "", "") == 0)
                {
                    return 1;
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // Re-selects the certificate on every call, so each getter works without any prior
            // CertInit. The second GetCertInfo argument picks the field: 2 here, 0 for the unit
            // name, 6 for the validity date and 8 for the context.
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400404), "", "", "", "", "") == 0)
            {
                return this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(400404), 2, "");
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400404), "", "", "", "", "") == 0)
            {
                // Reads field 0 twice and keeps the text from three characters past the first
                // match of a table marker. If the marker is absent, IndexOf gives -1 and the
                // result starts at index 2, so only the first two characters are dropped.
                return this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(400404), 0, "").Substring(this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(400404), 0, "").IndexOf(StringTable.StringTable.AxCC7KspBA(141160)) + 3);
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400404), "", "", "", "", "") == 0)
            {
                return this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(400404), 6, "");
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string d)
        {
            // Ignores d and returns a fixed table string without touching the control.
            return StringTable.StringTable.AxCC7KspBA(617230);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400404), "", "", "", "", "") == 0)
            {
                return this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(400404), 8, "");
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string d, short e)
        {
            // Only d is signed, and the argument e is unused. An empty string comes back when
            // selection fails.
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400404), "", "", "", "", "") == 0)
            {
                return this.SignControl.DetachSign("", d);
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string d, string e, string i, short o, string p, short @as, short bj)
        {
            // Only i and d reach the control; the other five arguments are ignored. The result is
            // one of two fixed table strings, chosen by whether the control returns 0.
            if (this.SignControl.VerifyDetachedSign(i, d) == 0)
            {
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
            return StringTable.StringTable.AxCC7KspBA(4034);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Uses a different table key from the signing methods, then reads field 8 of that
            // certificate.
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(519886), "", "", "", "", "") == 0)
            {
                return this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(519886), 8, "");
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string d, string e)
        {
            // If a file at path e exists, its text, with four table substrings removed, is loaded
            // as the recipient certificate. Otherwise field 8 of the certificate under the
            // encryption key is used. Either way, d is envelope-encrypted. The SetCert result on
            // the file path is not checked.
            if (File.Exists(e))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(639464));
                string text = File.ReadAllText(e).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                text = text.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                text = text.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
                this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400774), "", "", "", "", text);
                return this.SignControl.EncryptEnvelop("", d);
            }
            WriteWebLog(StringTable.StringTable.AxCC7KspBA(639496));
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(519886), "", "", "", "", "") == 0)
            {
                string certInfo = this.SignControl.GetCertInfo(StringTable.StringTable.AxCC7KspBA(519886), 8, "");
                this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(400774), "", "", "", "", certInfo);
                return this.SignControl.EncryptEnvelop("", d);
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string d)
        {
            // Decrypts only after the encryption certificate is selected. GetData is read only
            // when DecryptEnvelop returns 0, and every failure yields an empty string.
            if (this.SignControl.SetCert(StringTable.StringTable.AxCC7KspBA(519886), "", "", "", "", "") != 0)
            {
                return "";
            }
            int num = this.SignControl.DecryptEnvelop(d);
            if (num == 0)
            {
                return this.SignControl.GetData();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string d, string e, string i)
        {
            // Returns an empty string whatever the inputs.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // Each call builds a new empty builder, so callers receive no script text.
            StringBuilder stringBuilder = new StringBuilder();
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder stringBuilder = new StringBuilder();
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed table string.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string d, string e, string i)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string d, short e)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int d)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CertificateSigner()
        {
            // Fills the two entries that GetProgID later returns.
            string[] array = new string[2];
            array[0] = StringTable.StringTable.AxCC7KspBA(121052);
            array[1] = StringTable.StringTable.AxCC7KspBA(628696);
            this.progIds = array;
        }

        #endregion
    }
}

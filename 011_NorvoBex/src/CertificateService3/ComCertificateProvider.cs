/*
 * Wraps a COM certificate component behind the ArchiveFileBuilder overrides for picking a
 * certificate, reading its fields, signing, verifying and building or opening envelopes, with
 * every component call made late-bound through reflection. CAInit creates the component into
 * caComponent. CertInit, SignData, GetCertConext, GetCertEncrypt and GetEncryptSK then choose a
 * certificate and leave it in currentCert, which getters such as GetCertSN and GetCertValidDate
 * read. The call order therefore matters: CAInit must run before any member that touches
 * caComponent (DataVerifyOnServer excepted, as it creates the component itself), and a
 * certificate-choosing call must run before the getters. Other members emit lines of text taken
 * from the string table, and several overrides return empty strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Management;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Collections;


namespace CertificateService3
{
    /// <summary>
    /// Every COM member name and most argument strings come from StringTable lookups by number, so
    /// changing a table entry changes which COM member gets called.
    /// </summary>
    class ComCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// GetProgID returns this array itself, not a copy.
        /// </summary>
        string[] progIds;
        /// <summary>
        /// Created from a CLSID in CAInit, or lazily in DataVerifyOnServer. It is null before
        /// CAInit and after CAClose. While it is null, other members that use it throw a
        /// NullReferenceException, and some of them catch it and return a failure value instead.
        /// </summary>
        private object caComponent;
        /// <summary>
        /// Read by the getters and replaced by each certificate-choosing call. It keeps its old
        /// value when the collection being searched turns out empty.
        /// </summary>
        private object currentCert;
        /// <summary>
        /// Set only when a collection holds more than one certificate, always to its item 0, and
        /// then copied straight into currentCert. CAClose does not clear it.
        /// </summary>
        private object selectedCert;

        public ComCertificateProvider()
        {
            // These two table strings are only reported through GetProgID. CAInit does not use
            // them and creates the component from a CLSID instead.
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(67268), StringTable.StringTable.AxCC7KspBA(489532) };
            caComponent = null;
            currentCert = null;
            selectedCert = null;
        }

        public override string[] GetProgID()
        {
            return progIds;
        }

        public override int CAInit(int index)
        {
            try
            {
                // The index argument is ignored. Type.GetTypeFromCLSID returns a type even for an
                // unregistered CLSID, so such a failure surfaces in Activator.CreateInstance. Any
                // exception is shown in a message box and reported as 0; success returns 1.
                Type componentType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(472526)));
                caComponent = Activator.CreateInstance(componentType);
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        public override int CertInit(int index, string password, string provider)
        {

            // The index, password and provider arguments are not used. The method tries the two
            // store names in order and stops at the first store holding any certificate. It
            // returns 1 when a certificate was chosen, and 0 when both stores are empty or any
            // call throws.
            try
            {
                string[] storeNames = { StringTable.StringTable.AxCC7KspBA(472602), StringTable.StringTable.AxCC7KspBA(472780) };
                object certificates = null;

                for (int i = 0; i < storeNames.Length; i++)
                {
                    // The collection below is read from caComponent right after the store is given
                    // storeNames[i]. Keep that order, since nothing else in the loop passes the
                    // store name along.
                    object store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                    store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
                    store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.SetProperty, null, store, new object[] { storeNames[i] });

                    certificates = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                    int count = Convert.ToInt32(certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), System.Reflection.BindingFlags.GetProperty, null, certificates, null));
                    // With zero certificates the loop falls through to the next store name. After
                    // the last name the method returns 0.
                    if (count == 0) { ; }
                    else if (count > 1)
                    {

                        // With several certificates, item 0 is taken without asking anyone. For
                        // example, a count of 3 picks item 0 and returns 1 at once, so the second
                        // store is never opened.
                        selectedCert = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472892), System.Reflection.BindingFlags.InvokeMethod, null, certificates, new object[] { 0 });
                        currentCert = selectedCert;
                        return 1;
                    }
                    else
                    {
                        // With exactly one certificate, the enumerator is walked to the end and
                        // currentCert keeps the last element. This branch always returns, so the
                        // second store is not tried.
                        object certs = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472920), System.Reflection.BindingFlags.InvokeMethod, null, certificates, null);
                        IEnumerator e = certs as IEnumerator;
                        while (e.MoveNext()) { currentCert = e.Current; }
                        if (currentCert != null) return 1; else return 0;
                    }
                }
                return 0;

            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Only these two references are dropped; selectedCert stays set. Later calls that use
        /// caComponent need CAInit again.
        /// </summary>
        public override void CAClose()
        {
            caComponent = null;
            currentCert = null;
        }

        public override string GetCertSN()
        {
            try
            {
                // Any failure, including a null currentCert before a certificate is chosen,
                // returns "" instead of throwing.
                return currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(178), System.Reflection.BindingFlags.GetProperty, null, currentCert, null).ToString();
            }
            catch
            {
                return "";
            }
        }

        public override string GetCertUnitName()
        {
            string str_unit = "";
            // Nothing is caught here, so a null currentCert throws. The property text is split on
            // commas, and from the first part containing the marker the method takes the text
            // starting three characters after the marker begins. Leading spaces left by the split
            // are kept, and "" is returned when no part matches. Example: for a part " xyzUnit"
            // whose marker starts at index 1, the result is the text from index 4, "Unit".
            string str_subject = currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472950), System.Reflection.BindingFlags.GetProperty, null, currentCert, null).ToString();
            string[] parts = str_subject.Split(new char[] { ',' });
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].Contains(StringTable.StringTable.AxCC7KspBA(141160)))
                {
                    str_unit = parts[i].Substring(parts[i].IndexOf(StringTable.StringTable.AxCC7KspBA(141160)) + 3);
                    break;
                }
            }

            return str_unit;
        }

        public override string GetCertValidDate()
        {
            // One table replacement rewrites the text before DateTime.Parse reads it. The parse
            // uses the current culture, throws on text it cannot read, and nothing is caught.
            string validText = currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96530), System.Reflection.BindingFlags.GetProperty, null, currentCert, null).ToString().Replace(StringTable.StringTable.AxCC7KspBA(472968), StringTable.StringTable.AxCC7KspBA(473008));
            DateTime validDate = DateTime.Parse(validText);
            // The fields are joined as plain integers, with a table separator after each one.
            // Values are not zero-padded, so a month of 3 and a minute of 5 appear as 3 and 5, not
            // 03 and 05.
            return validDate.Year + StringTable.StringTable.AxCC7KspBA(473014) + validDate.Month + StringTable.StringTable.AxCC7KspBA(473020) + validDate.Day + StringTable.StringTable.AxCC7KspBA(473026) + validDate.Hour + StringTable.StringTable.AxCC7KspBA(473032) + validDate.Minute + StringTable.StringTable.AxCC7KspBA(473038) + validDate.Second + StringTable.StringTable.AxCC7KspBA(473044);
        }

        public override string GetCertDN(string dn)
        {
            // The dn argument is ignored. The result is read through the same table entry that the
            // store loops use as the property they set to a store name.
            return currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.GetProperty, null, currentCert, null).ToString();
        }

        public override string GetCertConext()
        {
            // Unlike CertInit, this does not give the store a name, so the collection reflects
            // whatever store setting the component already holds. currentCert becomes the last
            // certificate enumerated, or keeps its value if there are none. A method on it is then
            // called with 2, and the result is returned as text. Nothing is caught.
            object store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
            store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
            object certificates = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
            object certs = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472920), System.Reflection.BindingFlags.InvokeMethod, null, certificates, null);
            IEnumerator e = certs as IEnumerator;
            while (e.MoveNext()) { currentCert = e.Current; }
            return currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, currentCert, new object[] { 2 }).ToString();
        }

        public override string SignData(string data, short flag)
        {

            // The flag argument is unused and nothing is caught. This is the same two-store search
            // as CertInit, except that it breaks instead of returning, and the collection is held
            // in the store variable.
            string[] storeNames = { StringTable.StringTable.AxCC7KspBA(472602), StringTable.StringTable.AxCC7KspBA(472780) };
            object store = null;
            for (int i = 0; i < storeNames.Length; i++)
            {
                store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
                store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.SetProperty, null, store, new object[] { storeNames[i] });

                store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                // The count is fetched through a separate COM call for each test. If both stores
                // report zero, the loop ends without choosing, and the signing call below uses
                // whatever currentCert already held.
                if (Convert.ToInt32(store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), System.Reflection.BindingFlags.GetProperty, null, store, null)) == 0) { ;     }
                else if (Convert.ToInt32(store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), System.Reflection.BindingFlags.GetProperty, null, store, null)) > 1)
                {

                    selectedCert = store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472892), System.Reflection.BindingFlags.InvokeMethod, null, store, new object[] { 0 });
                    currentCert = selectedCert;
                    break;
                }
                else
                {
                    object certificates = store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472920), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
                    IEnumerator e = certificates as IEnumerator;
                    while (e.MoveNext()) { currentCert = e.Current; }
                    break;
                }
            }

            // The signing method receives the data, the number 20 and false, and its result is
            // returned as text.
            return currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(473050), System.Reflection.BindingFlags.InvokeMethod, null, currentCert, new object[] { data, 20, false }).ToString();
        }

        public override string DataVerify(string data, string certText, string signature, short flag, string extra, short option, short mode)
        {
            try
            {
                // Only data and signature reach the component, with 1 as the third argument; the
                // other parameters are ignored. The returned value is discarded, so success is
                // judged only by whether the call throws. No exception maps to table entry 3930,
                // and any exception maps to 4034.
                var verifyResult = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348994), System.Reflection.BindingFlags.InvokeMethod, null, caComponent, new object[] { data, signature, 1 });
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }

        }

        public override string DataVerifyOnServer(string data, string certText, string signature)
        {
            try
            {
                Type T;
                // Creates the component on demand with the same CLSID as CAInit, so this works
                // without CAInit or after CAClose. The new component then stays in caComponent.
                if (caComponent == null)
                {
                    T = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(472526)));
                    caComponent = Activator.CreateInstance(T);
                }
                var verifyResult = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348994), System.Reflection.BindingFlags.InvokeMethod, null, caComponent, new object[] { data, signature, 1 });
                // Here a normal return gives entry 4034, while a TargetInvocationException gives
                // 3930. That is the reverse of the mapping in DataVerify. InvokeMember wraps any
                // exception raised by the called member in a TargetInvocationException.
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch (System.Reflection.TargetInvocationException)
            {
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // A COMException that arrives unwrapped is rethrown as a plain Exception. Its
                // message is a table prefix plus the inner exception's message when one exists,
                // otherwise the COMException's own. Other exception types propagate unchanged.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }

        public override string GetCertEncrypt()
        {
            // Makes the same calls with the same arguments as GetCertConext, so both return the
            // same text for the same component state.
            object store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
            store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
            object certificates = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
            object certs = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472920), System.Reflection.BindingFlags.InvokeMethod, null, certificates, null);
            IEnumerator e = certs as IEnumerator;
            while (e.MoveNext()) { currentCert = e.Current; }
            return currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, currentCert, new object[] { 2 }).ToString();
        }

        public override string GetEncryptSK(string FromErrorInfo, string xmlPath)
        {
            string strEnvelop = "";
            // There are two paths. If a file exists at xmlPath, the certificate comes from a
            // different collection property and is loaded with the file's text. Otherwise it is
            // found in the two named stores. Both paths add currentCert to a new envelope object
            // and return the result of a call with FromErrorInfo and 4.
            if (System.IO.File.Exists(xmlPath))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(473080));
                // Three table strings are removed from the whole file text before that text is
                // passed to the certificate.
                var xmlText = System.IO.File.ReadAllText(xmlPath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "").Replace(StringTable.StringTable.AxCC7KspBA(1444), "");

                object certificates = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(473112), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                object certs = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472920), System.Reflection.BindingFlags.InvokeMethod, null, certificates, null);
                IEnumerator e = certs as IEnumerator;
                // Unlike the other enumerations, this loop takes the first element and stops. An
                // empty collection leaves currentCert as it was.
                while (e.MoveNext())
                {
                    currentCert = e.Current;
                    break;
                }

                currentCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349132), System.Reflection.BindingFlags.InvokeMethod, null, currentCert, new object[] { xmlText });

                object envelope = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(473148), System.Reflection.BindingFlags.InvokeMethod, null, caComponent, null);
                envelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221978), System.Reflection.BindingFlags.InvokeMethod, null, envelope, new object[] { currentCert });
                strEnvelop = envelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349168), System.Reflection.BindingFlags.InvokeMethod, null, envelope, new object[] { FromErrorInfo, 4 }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(473192));
                object envelope = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(473148), System.Reflection.BindingFlags.InvokeMethod, null, caComponent, null);

                string[] storeNames = { StringTable.StringTable.AxCC7KspBA(472602), StringTable.StringTable.AxCC7KspBA(472780) };
                object store = null;
                // There is no break in this loop, so both stores are visited and a non-empty
                // second store replaces the certificate chosen from the first. When a store holds
                // more than one certificate, item 0 is taken.
                for (int i = 0; i < storeNames.Length; i++)
                {
                    store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                    store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
                    store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.SetProperty, null, store, new object[] { storeNames[i] });

                    store = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), System.Reflection.BindingFlags.GetProperty, null, caComponent, null);
                    if (Convert.ToInt32(store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), System.Reflection.BindingFlags.GetProperty, null, store, null)) == 0) { ;     }
                    else if (Convert.ToInt32(store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), System.Reflection.BindingFlags.GetProperty, null, store, null)) > 1)
                    {
                        selectedCert = store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472892), System.Reflection.BindingFlags.InvokeMethod, null, store, new object[] { 0 });
                        currentCert = selectedCert;
                    }
                    else
                    {
                        object certificates = store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472920), System.Reflection.BindingFlags.InvokeMethod, null, store, null);
                        IEnumerator e = certificates as IEnumerator;
                        while (e.MoveNext()) { currentCert = e.Current; }
                    }
                }
                envelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221978), System.Reflection.BindingFlags.InvokeMethod, null, envelope, new object[] { currentCert });
                // This branch returns directly, so strEnvelop only carries the file branch's
                // result.
                return envelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349168), System.Reflection.BindingFlags.InvokeMethod, null, envelope, new object[] { FromErrorInfo, 4 }).ToString();
            }

            return strEnvelop;

        }

        public override string GetDecryptSK(string envelopeData)
        {
            try
            {
                // The envelope text is passed with 1 as the second argument, and any failure
                // yields "".
                return caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349228), System.Reflection.BindingFlags.InvokeMethod, null, caComponent, new object[] { envelopeData, 1 }).ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// This override and the next three ignore their arguments and return an empty string.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string text, string signData, string certInfo)
        {
            return "";
        }

        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        public override string GetRandomData(int iLen)
        {
            return "";
        }

        public override StringBuilder EpClientJS()
        {
            StringBuilder ss = new StringBuilder();
            int[] lineIds;
            // The inherited UseCustomLayOut flag selects one of two lists of 20 table ids, and
            // each id becomes one output line in list order. Both lists use the same ids at
            // positions 1, 2, 13, 15, 17, 18 and 20, so changing those table entries changes the
            // output under both settings.
            if (UseCustomLayOut)
            {
                lineIds = new int[] { 473224, 473264, 473670, 474310, 474590, 475352, 475622, 475892, 99934, 476158,
                    476406, 476720, 477700, 478076, 479166, 479656, 480556, 480852, 480994, 220912 };
            }
            else
            {
                lineIds = new int[] { 473224, 473264, 482178, 482822, 483180, 483992, 484354, 484718, 485076, 485394,
                    485724, 486126, 477700, 487256, 479166, 488342, 480556, 480852, 61828, 220912 };
            }
            foreach (int lineId in lineIds)
            {
                ss.AppendLine(StringTable.StringTable.AxCC7KspBA(lineId));
            }

            return ss;
        }

        public override StringBuilder EpClientObj()
        {
            StringBuilder ss = new StringBuilder();
            // Emits two fixed table lines, whatever UseCustomLayOut is set to.
            ss.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));
            ss.AppendLine(StringTable.StringTable.AxCC7KspBA(170770));
            return ss;
        }

        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder ss = new StringBuilder();
            // Requires a live HttpContext.Current, and throws outside a request. ApplicationPath
            // is "/" for a site root and "/name" for a virtual directory. A table suffix is added
            // to it, and the result is placed between a shared prefix and a different suffix on
            // each of the three lines.
            string ApplicationPath = System.Web.HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.AxCC7KspBA(171004);

            ss.AppendLine(StringTable.StringTable.AxCC7KspBA(489244) + ApplicationPath + StringTable.StringTable.AxCC7KspBA(489320));
            ss.AppendLine(StringTable.StringTable.AxCC7KspBA(489244) + ApplicationPath + StringTable.StringTable.AxCC7KspBA(489380));
            ss.AppendLine(StringTable.StringTable.AxCC7KspBA(489244) + ApplicationPath + StringTable.StringTable.AxCC7KspBA(489454));
            return ss;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            // Returns table entry 3930, the same entry DataVerify returns when its call does not
            // throw.
            return StringTable.StringTable.AxCC7KspBA(3930);
        }
    }
}

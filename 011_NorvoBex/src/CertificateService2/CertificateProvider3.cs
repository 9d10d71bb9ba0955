/*
 * Provides certificate lookup, signing, verification and encryption through the ArchiveFileBuilder
 * overrides, reaching two COM objects by late binding; CAInit creates them from CLSIDs and CAClose
 * clears them. Methods that read the local certificate first call LoadSingleCertificate or
 * LoadSingleCertificateByKeyUsage. These run LoadCertificates over the storeNames list, apply a
 * key-usage bit filter and store the result in keyStoreList, whose element 0 the caller then reads
 * by reflection. CAInit must therefore succeed before those calls, and keyStoreList is shared
 * state replaced on every load. Encryption goes through cryptoObject, fed either a certificate
 * file from disk or the exported local certificate. The HTML builders return fixed applet markup,
 * and the server-side members return fixed empty or "false" strings.
 */
using System;
using System.Linq;
using System.Text;
using FileSealing;

namespace CertificateService2
{
    /// <summary>
    /// Keeps the two COM instances and the last loaded certificate list as instance state, so one
    /// instance serves a sequence of calls that starts with CAInit; calls on the same instance
    /// share and overwrite keyStoreList.
    /// </summary>
    class CertificateProvider3 : ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound store object: its LocalRaStorageManager, Certificates and DetachedPkcs7Load
        /// members are reached only through InvokeMember, so a wrong member name fails at run time
        /// rather than at compile time.
        /// </summary>
        object storeObject;
        /// <summary>
        /// Late-bound crypto object used by GetEncryptSK and GetDecryptSK; it is null until CAInit
        /// succeeds and again after CAClose.
        /// </summary>
        object cryptoObject;
        /// <summary>
        /// Result of the most recent LoadSingleCertificate or LoadSingleCertificateByKeyUsage call;
        /// readers take element 0, which throws IndexOutOfRangeException when the list is empty.
        /// </summary>
        object[] keyStoreList;

        /// <summary>
        /// Passed as the provider list to LoadCertificates, so each entry is set as OpenStore in
        /// turn, giving one pass per entry and eight passes in all.
        /// </summary>
        string[] storeNames = { "ProtectionStatus", "Name", "ProviderName", "Status", "ValidFromDate", "ValidToDate", "IdQ", "UserCanSign" };
        /// <summary>
        /// progIds is what GetProgID returns; LoadCertificates sets currentProviders to the list it
        /// is iterating.
        /// </summary>
        string[] currentProviders; string[] progIds = { "SafeNet", "T=IdQ" };

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {

            // Returns the field itself, so a caller that writes into the array changes what later
            // calls return.
            return progIds;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int d)
        {
            // Both objects are created inside one try. If the second creation fails, storeObject
            // keeps its new instance while cryptoObject stays as it was, and the method shows the
            // error and returns 0.
            try
            {
                Type storeType = Type.GetTypeFromCLSID(new Guid("47b526b3-9e54-401f-8a90-7b201c342702"));
                storeObject = Activator.CreateInstance(storeType);
                Type cryptoType = Type.GetTypeFromCLSID(new Guid("c8580bc0-2b74-4893-aeba-9b91114bf1df"));
                cryptoObject = Activator.CreateInstance(cryptoType);
                // 1 tells the caller that creation succeeded; 0 tells it that creation failed.
                return 1;
            }
            catch (Exception er1)
            {
                // MessageBox.Show blocks the calling thread until the user dismisses the box.
                System.Windows.Forms.MessageBox.Show(er1.Message);
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Clearing the references leaves release of the COM objects to the runtime; any later
            // call that uses them throws NullReferenceException until CAInit runs again.
            storeObject = null;
            cryptoObject = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int d, string keySerial, string lax)
        {
            try
            {
                // Nothing in the try can throw, so this always returns 1 and the parameters are
                // not read.
                return 1;
            }
            catch (Exception er1)
            {
                System.Windows.Forms.MessageBox.Show(er1.Message);
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] LoadCertificates(string[] providers, string tipCustomer, string keySerial)
        {

            // The ArrayList accumulates matches across all provider passes and is returned as
            // object[] at the end.
            System.Collections.ArrayList stlist = new System.Collections.ArrayList();


            currentProviders = providers;
            if (String.IsNullOrEmpty(keySerial))
            {
                keySerial = '0' + keySerial;
            }
            if (Convert.ToInt16(keySerial.Substring(0, 1)) > 7)
            {
                keySerial = "2.5.29.18" + keySerial;
            }
            keySerial = keySerial.ToLower();

            for (int i = 0; i < currentProviders.Length; i++)
            {
                // Each pass reads LocalRaStorageManager again, calls Initialize on it, then sets
                // OpenStore to the current provider name before the certificate collection is
                // read.
                object safenetSigner = storeObject.GetType().InvokeMember("LocalRaStorageManager", System.Reflection.BindingFlags.GetProperty, null, storeObject, null);
                safenetSigner.GetType().InvokeMember("Initialize", System.Reflection.BindingFlags.InvokeMethod, null, safenetSigner, null);//refresh
                safenetSigner.GetType().InvokeMember("OpenStore", System.Reflection.BindingFlags.SetProperty, null, safenetSigner, new object[] { currentProviders[i] });
                // The collection comes from storeObject's Certificates property, read afresh on
                // every pass, and its matches are appended to the same list.
                object certsCount = storeObject.GetType().InvokeMember("Certificates", System.Reflection.BindingFlags.GetProperty, null, storeObject, null);
                int cnt = Convert.ToInt32(certsCount.GetType().InvokeMember("Count", System.Reflection.BindingFlags.GetProperty, null, certsCount, null));
                // Now is taken once per pass, so every certificate in a pass is compared with the
                // same instant.
                DateTime timerValid = DateTime.Now;
                if (cnt > 0)
                {
                    // The collection is indexed from 1 up to and including Count, not from 0.
                    for (int sn = 1; sn <= cnt; sn++)
                    {
                        object cert = certsCount.GetType().InvokeMember("Item", System.Reflection.BindingFlags.GetProperty, null, certsCount, new object[] { sn });
                        object validfrom = cert.GetType().InvokeMember("ValidFrom", System.Reflection.BindingFlags.GetProperty, null, cert, null);
                        object validto = cert.GetType().InvokeMember("ValidTo", System.Reflection.BindingFlags.GetProperty, null, cert, null);

                        // Convert.ToDateTime throws if either date cannot be converted; the
                        // exception leaves this method and reaches the caller's handler.
                        DateTime DateFrom = Convert.ToDateTime(validfrom);
                        DateTime DateTo = Convert.ToDateTime(validto);

                        // Each case ends with continue, which moves to the next certificate;
                        // "false" and any unlisted value keep every certificate.
                        switch (tipCustomer)
                        {
                            case "false":
                                stlist.Add(cert);
                                continue;
                            case "true":
                                // The comparisons are strict: a certificate is kept only while now
                                // lies strictly between ValidFrom and ValidTo.
                                if ((DateFrom < timerValid) && (timerValid < DateTo))
                                {
                                    stlist.Add(cert);
                                }
                                continue;
                            case "juridical":
                                // Keeps certificates in their last 30 days before expiry. With
                                // ValidTo on day 100, a certificate is kept when now is after day
                                // 70 and before day 100.
                                if ((DateTo.AddDays(-30) < timerValid) && (timerValid < DateTo))
                                {
                                    stlist.Add(cert);
                                }
                                continue;
                            case "rejected":
                                // Keeps certificates that are not yet valid or already expired; a
                                // certificate whose ValidFrom or ValidTo equals now exactly falls
                                // in neither this case nor "true".
                                if ((timerValid < DateFrom) || (DateTo < timerValid))
                                {
                                    stlist.Add(cert);
                                }
                                continue;
                            default:
                                stlist.Add(cert);
                                continue;
                        }
                    }
                }
            }

            return stlist.ToArray();
        }

        /// <summary>
        /// Keeps certificates whose KeyUsageString, read as an integer, has bit 128 set: 192 gives
        /// 192 &amp; 128 = 128 and is kept, while 96 gives 0 and is dropped. A non-numeric value
        /// makes Convert.ToInt32 throw FormatException out of the method, and an empty input
        /// returns an empty array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object[] FilterCertificatesByBit128(object[] Certs)
        {
            System.Collections.ArrayList SigningCerts = new System.Collections.ArrayList();

            int Key_USAGE_NON_REPUDIATION = 128;
            for (int Index = 0; Index < Certs.Length; Index++)
            {
                object Cert = Certs[Index];
                object oKeyUsageString = Cert.GetType().InvokeMember("KeyUsageString", System.Reflection.BindingFlags.GetProperty, null, Cert, null);
                int o = Convert.ToInt32(oKeyUsageString);

                if ((o & Key_USAGE_NON_REPUDIATION) != 0)
                    SigningCerts.Add(Cert);
            }

            Certs = SigningCerts.ToArray();
            return Certs;
        }

        /// <summary>
        /// Keeps certificates with bit 16 or bit 32 set, using mask 48: 160 gives 160 &amp; 48 = 32
        /// and is kept, while 128 gives 0 and is dropped. Only one of the two bits needs to be
        /// present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object[] FilterCertificatesByBits16And32(object[] Certs)
        {
            System.Collections.ArrayList SigningCerts = new System.Collections.ArrayList();

            int Key_USAGE_NON_REPUDIATION = 16;
            int keyEncipherment = 32;
            for (int Index = 0; Index < Certs.Length; Index++)
            {
                object Cert = Certs[Index];
                object oKeyUsageString = Cert.GetType().InvokeMember("KeyUsageString", System.Reflection.BindingFlags.GetProperty, null, Cert, null);
                int o = Convert.ToInt32(oKeyUsageString);

                if ((o & (Key_USAGE_NON_REPUDIATION | keyEncipherment)) != 0)
                {
                    SigningCerts.Add(Certs[Index]);
                }
            }

            Certs = SigningCerts.ToArray();
            return Certs;
        }

        /// <summary>
        /// Loads every certificate from all stores ("false" keeps all dates), keeps those with bit
        /// 128 in keyStoreList, and returns true for zero or one match. More than one match throws
        /// inside the try and returns false, but keyStoreList already holds the filtered list, so
        /// callers that ignore the result go on with its first element. An exception inside
        /// LoadCertificates leaves keyStoreList at its previous value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadSingleCertificate()
        {
            try
            {
                keyStoreList = LoadCertificates(storeNames, "false", "");
                keyStoreList = FilterCertificatesByBit128(keyStoreList);
                if (keyStoreList.Length == 1) return true;
                if (keyStoreList.Length > 1) throw new Exception("Exista mai multe certificate in Safenet.Va rugam sa stergeti certificatele nefolosite!");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same flow as LoadSingleCertificate but filters on bits 16 or 32; the
        /// encryption and decryption methods use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadSingleCertificateByKeyUsage()
        {
            try
            {
                keyStoreList = LoadCertificates(storeNames, "false", "");
                keyStoreList = FilterCertificatesByBits16And32(keyStoreList);
                if (keyStoreList.Length == 1) return true;
                if (keyStoreList.Length > 1) throw new Exception("Exista mai multe certificate in Safenet.Va rugam sa stergeti certificatele nefolosite!");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #region -----BASIC-----

        /// <summary>
        /// The return value of LoadSingleCertificate is ignored. An empty list makes
        /// keyStoreList[0] throw, which is caught and turned into an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            try
            {
                LoadSingleCertificate();
                // SerialNumber is converted with ToString, so its text format is whatever the COM
                // object returns.
                object serialNumber = this.keyStoreList[0].GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.GetProperty, null, this.keyStoreList[0], null);
                string serialText = serialNumber.ToString();
                return serialText;
            }
            catch (Exception)
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()//serialNumber
        {
            try
            {
                LoadSingleCertificate();
                string subject = keyStoreList[0].GetType().InvokeMember("SubjectOrganization", System.Reflection.BindingFlags.GetProperty, null, keyStoreList[0], null).ToString();
                // The slice starts five characters after where IndexOf finds the marker and stops
                // one character before the end of the subject. For example, a marker at 10 in a
                // 30-character subject gives start 15 and length 14, covering characters 15 to 28.
                // The appended comma guarantees the next IndexOf finds one, so the result is
                // everything before the first comma; a subject too short for the slice throws
                // ArgumentOutOfRangeException, which is caught and returned as "".
                subject = subject.Substring(subject.IndexOf("2.5.4.5=#") + 5, subject.Length - subject.IndexOf("2.5.4.5=#") - 6) + ',';
                return subject.Substring(0, subject.IndexOf(","));
            }
            catch (Exception)
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Unlike GetCertSN there is no try here, so an empty list or a failed conversion
            // throws to the caller.
            LoadSingleCertificate();
            object validTo = this.keyStoreList[0].GetType().InvokeMember("ValidTo", System.Reflection.BindingFlags.GetProperty, null, this.keyStoreList[0], null);
            // ToString formats the date with the current culture's date and time pattern.
            return Convert.ToDateTime(validTo).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string id)
        {
            // The certificate list is loaded, but the result is the first storeNames entry; id is
            // not read.
            LoadSingleCertificate();
            object dnTmp = storeNames[0];
            return dnTmp.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            LoadSingleCertificate();
            // Export is called with the argument 2 and its result is returned as text; there is no
            // try, so failures reach the caller.
            object ExportCert = keyStoreList[0].GetType().InvokeMember("Export", System.Reflection.BindingFlags.InvokeMethod, null, keyStoreList[0], new object[] { 2 });
            return ExportCert.ToString();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string DataToSign, short signexpireYr)
        {
            try
            {
                LoadSingleCertificate();
                // SignData on the certificate receives the data and the value 4; signexpireYr is
                // not passed on. Any failure, including an empty certificate list, returns "".
                object signature = keyStoreList[0].GetType().InvokeMember("SignData", System.Reflection.BindingFlags.InvokeMethod, null, keyStoreList[0], new object[] { DataToSign, 4 });
                return signature.ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string DataToVerify, string DataSigned, string cerificateContextX509v3, short Pkcs7, string p7base64String, short timeStampedType, short validation)
        {
            try
            {
                LoadSingleCertificate();
                // Only DataToVerify and the certificate context reach DetachedPkcs7Load, with 1 as
                // the third argument; DataSigned, Pkcs7, p7base64String, timeStampedType and
                // validation are not read. A non-null result counts as verified, and any exception
                // returns "false".
                object ret = storeObject.GetType().InvokeMember("DetachedPkcs7Load", System.Reflection.BindingFlags.InvokeMethod, null, storeObject, new object[] { DataToVerify, cerificateContextX509v3, 1 });
                if (ret != null) return "true";
                else return "false";
            }
            catch { return "false"; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string Pkcs7Sign, string Pkcs7Policy)
        {
            // Returns "false" for every input without contacting a server.
            return "false";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Uses the bits 16/32 list; with no match, keyStoreList[0] throws to the caller.
            LoadSingleCertificateByKeyUsage();
            object ExportCertEnc = keyStoreList[0].GetType().InvokeMember("Export", System.Reflection.BindingFlags.InvokeMethod, null, keyStoreList[0], new object[] { 2 });

            return ExportCertEnc.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string textToEncripted, string rsaServerCer)
        {
            // Whether rsaServerCer names an existing file chooses the branch: if it does, the peer
            // certificate comes from that file; otherwise it comes from the local encryption
            // certificate.
            if (System.IO.File.Exists(rsaServerCer))
            {
                // Logs the type name String on this path and Boolean on the other, so the log
                // shows which certificate source was used.
                WriteWebLog(typeof(string).Name);
                // Removes the certificate and public-key header and footer lines from the PEM
                // text; line breaks and other whitespace stay in the string passed on.
                string rsaServerCerBase64 = System.IO.File.ReadAllText(rsaServerCer).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");
                rsaServerCerBase64 = rsaServerCerBase64.Replace("-----BEGIN PUBLIC KEY-----", "");
                rsaServerCerBase64 = rsaServerCerBase64.Replace("-----END PUBLIC KEY-----", "");
                // LoadCertificateFromBase64 must run before EncryptDataWithBfase64url, which
                // encrypts with the certificate just loaded into cryptoObject.
                cryptoObject.GetType().InvokeMember("LoadCertificateFromBase64", System.Reflection.BindingFlags.InvokeMethod, null, cryptoObject, new object[] { rsaServerCerBase64 });
                object send = cryptoObject.GetType().InvokeMember("EncryptDataWithBfase64url", System.Reflection.BindingFlags.InvokeMethod, null, cryptoObject, new object[] { textToEncripted });
                return send.ToString();
            }
            else
            {
                WriteWebLog(typeof(bool).Name);
                LoadSingleCertificateByKeyUsage();
                // The local certificate is exported with the same argument 2 as in GetCertEncrypt
                // and loaded into cryptoObject in place of a file.
                object ExportCertEncSc = keyStoreList[0].GetType().InvokeMember("Export", System.Reflection.BindingFlags.InvokeMethod, null, keyStoreList[0], new object[] { 2 });
                cryptoObject.GetType().InvokeMember("LoadCertificateFromBase64", System.Reflection.BindingFlags.InvokeMethod, null, cryptoObject, new object[] { ExportCertEncSc });
                object send = cryptoObject.GetType().InvokeMember("EncryptDataWithBfase64url", System.Reflection.BindingFlags.InvokeMethod, null, cryptoObject, new object[] { textToEncripted });
                return send.ToString();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string textToDecript)
        {
            // The result of the list refresh is not checked, and the loaded list is not passed to
            // Decrypt, which receives only the text.
            LoadSingleCertificateByKeyUsage();
            object dec = cryptoObject.GetType().InvokeMember("Decrypt", System.Reflection.BindingFlags.InvokeMethod, null, cryptoObject, new object[] { textToDecript });
            return dec.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Both branches write the same applet class, archive and parameters; UseCustomLayOut
            // only chooses one-element-per-line markup over a single line.
            if (UseCustomLayOut)
            {

                sb.AppendLine(@"
                <applet name=""x"" id=""x"" code=""AltapAppletCAApplet.class"" codebase=""/apps/jsign/standard/"" archive=""jsign11.jar"" width=""1"" height=""1"" mayscript=""true"" name=""applet_1"" MAYSCRIPT>");
                sb.AppendLine(@"<param name=""rootPath"" value=""/apps/jsign/standard/"">");
                sb.AppendLine(@"<param name=""jclassic"" value=""true"">");
                sb.AppendLine(@"<param name=""toBeEncryptedData"" value="""">");
                sb.AppendLine(@"<param name=""encryptCertificate"" value="""">");
                sb.AppendLine(@"<param name=""caTokenPath"" value=""/etc/iPSCa.Token"">");
                sb.AppendLine(@"<param name=""caTokenH1Path"" value=""/etc/iPSCaH1.Token"">");
                sb.AppendLine(@"<param name=""removeCaTokenOnAppExit"" value=""false"">");
                sb.AppendLine(@"<param name=""removeCaTokenH1OnAppExit"" value=""false"">");
                sb.AppendLine(@"</applet>");
            }
            else
            {
                sb.AppendLine(@"<APPLET name='x' id='x' CODE='AltapAppletCAApplet.class' CODEBASE='/apps/jsign/standard/' ARCHIVE='jsign11.jar' WIDTH='1' HEIGHT='1' MAYSCRIPT='true' MAYSCRIPT ><PARAM name='rootPath' value='/apps/jsign/standard/'><PARAM NAME=jclassic VALUE=true><PARAM NAME=""toBeEncryptedData"" VALUE=""""><PARAM NAME=""encryptCertificate"" VALUE=""""><PARAM NAME=""caTokenPath"" VALUE=""/etc/iPSCa.Token""><PARAM NAME=""caTokenH1Path"" VALUE=""/etc/iPSCaH1.Token""><PARAM NAME=""removeCaTokenOnAppExit"" VALUE=""false""> <PARAM NAME=""removeCaTokenH1OnAppExit"" VALUE=""false""></APPLET>");
            }
            return sb;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The builder holds the opening object element and two parameters only; the element id
            // and name x match the applet markup from EpClientJS.
            sb.AppendLine(@"<object classid=""clsid:8AD9C840-044E-11D1-B3E9-00805F499D93"" codebase=""http://java.sun.com/products/plugin/1.3/jinstall-13-win32.cab#Version=1,3,0,0"" WIDTH = ""1"" HEIGHT = ""1"" NAME=""x"" ID=""x"" >");
            sb.AppendLine(@"<param name=""code"" value=""AltapAppletCAApplet"">");
            sb.AppendLine(@"<param name=""type"" value=""application/x-java-applet;version=1.9"" >");
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Returns an empty builder, because no script is added for this provider.
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns an empty string for every call.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns the string-table entry for 20550, passing it on without any interpretation
            // here.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        #endregion

        #region -----SPECIFIC-----

        /// <summary>
        /// Each member in this region returns an empty string without doing any work, so the server
        /// certificate, server-side verification, server-side signing and random data all come back
        /// empty from this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string CAKSIGN, string Pkcs7Sign, string Pkcs7Policy)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string DataToSign, short signType)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int nLen)
        {
            return "";
        }
        #endregion
    }
}

/*
 * Adapts a COM certificate component to the ArchiveFileBuilder contract by making every call
 * through late-bound reflection on one shared instance, with member names and fixed arguments read
 * from StringTable by number. CAInit creates that instance in caComObject and CAClose drops it, so
 * every certificate, signing and key method needs a successful CAInit first and fails with a null
 * reference after CAClose. Most certificate and signing methods first run EnsureAuthenticated,
 * which can show a password dialog, then ask the component for data. Server verification goes
 * through an AGWService web call, and the remaining members return fixed text or script lines for
 * a web page.
 */
using System;
using System.Text;
using System.IO;
using System.Configuration;
using System.Web;
using System.Windows.Forms;

namespace CertificateBridge14
{
    class CaCertProvider : FileSealing.ArchiveFileBuilder
    {
        #region ArchiveFileBuilder
        /// <summary>
        /// Late-bound COM instance shared by all methods; it is set only in CAInit and cleared only
        /// in CAClose.
        /// </summary>
        private object caComObject ;

        /// <summary>
        /// Both entries are empty strings, and GetProgID hands out this same array instance, so a
        /// caller that writes into the returned array changes this field.
        /// </summary>
        string[] ProgID = new string[2] { "", "" };

        /// <summary>
        /// Every member carries NoInlining, so the JIT keeps each one as a separate call and never
        /// copies its body into a caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return ProgID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int iMode)
        {
            try
            {
                 // The CLSID text comes from StringTable, and new Guid throws FormatException if
                 // that text is not a valid GUID; the catch below turns this, or a missing
                 // registration, into a return of 0.
                 Type comType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(321244)));   
                
                // A success replaces any earlier instance without releasing it, so calling CAInit
                // twice leaves one instance with no reference.
                caComObject = Activator.CreateInstance(comType);
                return 1;
            }
            catch (Exception ex)
            {
                 // Failures are reported to the user in a message box rather than thrown, so
                 // callers learn of the failure only from the 0 result.
                 MessageBox.Show(ex.Message);
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // After this, any method that calls caComObject.GetType() throws
            // NullReferenceException until CAInit runs again.
            caComObject = null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int  CertInit(int iMode1, string inPath, string pWord)
        {            
            try
            {
                // Exceptions from the COM calls, such as a null caComObject, reach the catch and
                // become 0 after a message box.
                if (EnsureAuthenticated(0))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message);
                return 0;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EnsureAuthenticated(int iMode1)
        {
            // Returns true without any further calls when the first probe returns 0 and iMode1 is
            // not 1; otherwise it walks a fixed sequence of calls, and any failing step ends with
            // false.
            Type comType = caComObject.GetType();
            string vDevID = StringTable.StringTable.GetString(321320);
            // 256 is the numeric value of BindingFlags.InvokeMethod, so the casts of devIndex
            // below make ordinary method calls, just like the named flag used elsewhere.
            Int32 devIndex = 256;

            object argObj = caComObject;
            object tmpObj = comType.InvokeMember(vDevID, (System.Reflection.BindingFlags)devIndex, null, argObj, new object[] { 2 });
            // Either a nonzero probe result or iMode1 == 1 forces the full sequence; for example,
            // probe 0 with mode 0 skips to the final return true, while probe 0 with mode 1
            // continues.
            if ((Convert.ToInt32(tmpObj) != 0) || iMode1==1)
            {
                caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321348), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[0]);
                // The returned value is treated as a number, and any negative value aborts with a
                // message before it is passed on.
                object dev = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321378), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[0]);
                if (Convert.ToInt32(dev) < 0)
                {
                    MessageBox.Show(StringTable.StringTable.GetString(321416));
                    return false;
                    
                }
                // The value obtained above is passed on as the single argument, so its order
                // before this call matters.
                tmpObj = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321438), (System.Reflection.BindingFlags)devIndex, null, caComObject, new object[] { dev });
                tmpObj = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321478), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[0]);
                object ret = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321512), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[0]);
                // A nonzero result repeats the call made first in this block, then returns false
                // without showing the password dialog.
                if (Convert.ToInt32(ret) != 0)
                {
                    caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321348), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[0]);

                    return false;                    
                }

                // The dialog is modal, so this thread waits for the user; whatever is in passText
                // when it closes is sent, whether or not the user confirmed.
                NorvoBex.frmPassWord passwordForm = new NorvoBex.frmPassWord();
                passwordForm.ShowDialog();
                string password = passwordForm.passText;
                // The result is compared as text against table string 4034, and any other value
                // fails; if the call returns null, Result.ToString() throws, and callers other
                // than CertInit do not catch that.
                object Result = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321532), (System.Reflection.BindingFlags)devIndex, null, caComObject, new object[2] { 2, password });
                if (Result.ToString() != StringTable.StringTable.GetString(4034))
                {
                    // Same call as on the other failure paths, made before the message and false
                    // return.
                    caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321348), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[0]);
                    MessageBox.Show(StringTable.StringTable.GetString(247294));
                    return false;
                }
                return true;
            }
            return true;
        }


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // The bool result is not used, so the lookups below run whether or not authentication
            // succeeded.
            EnsureAuthenticated(0);
            // The same call with the same two arguments appears in GetCertUnitName, GetCertConext
            // and SignData, and its result is passed on as the certificate object.
            object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321616), 7 });
            object valid_dies = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321702), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[4] { tmpObj2, 2, StringTable.StringTable.GetString(335812), 0 });
            object serialno = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321702), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[4] { tmpObj2, 2, StringTable.StringTable.GetString(335842), 0 });
            // The result of the second lookup comes first and the first lookup's result follows,
            // with no separator; for example, "A1" and "B2" give "B2A1".
            string sn = serialno.ToString() + valid_dies.ToString();
            return sn;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {

            EnsureAuthenticated(0);
            object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321616), 7 });
            // Same lookup method as in GetCertSN, but with 1 as the second argument and a
            // different table field name.
            object cert = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321702), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[4] { tmpObj2, 1, StringTable.StringTable.GetString(321740), 0 });
            return cert.ToString();

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            EnsureAuthenticated(0);
            // Uses table string 321760 with 8, the same pair as GetCertEncrypt and the fallback
            // branch of GetEncryptSK, rather than the 321616/7 pair used for signing.
            object certObj = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321760), 8 });
            object valid_dies = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321652), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { certObj, 6 });
            // The returned text must be at least 23 characters long, or Substring throws
            // ArgumentOutOfRangeException; characters 14 to 22 are kept.
            string  end_dies = valid_dies.ToString().Substring(14, 9);
            // Splits the nine characters as 5, 2 and 2 with dashes between them; for example,
            // "ABCDEFGHI" becomes "ABCDE-FG-HI".
            return end_dies.Substring(0, 5) + "-" + end_dies.Substring(5, 2) + "-" + end_dies.Substring(7, 2);

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string certType)
        {                       
                    // certType is ignored, and the same table string is returned without touching
                    // the COM object.
                    return StringTable.StringTable.GetString(321796);                                     
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            EnsureAuthenticated(0);
            // Returns the text form of the certificate object that the other methods pass into
            // their lookups.
            object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321616), 7 });
            object txtCert_En = tmpObj2;
            return txtCert_En.ToString();


        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string pinCode, short certType)
        {
            // As in the getters, the authentication result is not checked before the pin and
            // certificate are used.
            EnsureAuthenticated(0);
            object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321616), 7 });
            // pinCode goes only to this call, whose result is passed as the last argument of the
            // next call; certType is not used.
            object tmpObj3 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322064), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[1] { pinCode });
            // Arguments are the table string 321616, the constant 4, the certificate object and
            // the value from the pin call, in that order.
            object PriKeyContext = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322102), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[] { StringTable.StringTable.GetString(321616), 4, tmpObj2, tmpObj3 });
            return PriKeyContext.ToString();

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string signData, string cert, string oriData,
              short certType, string pin, short signMode, short verifyMode)
        {
            try
            {
                // Only cert, oriData and signData affect the result; certType, pin, signMode and
                // verifyMode are ignored.
                EnsureAuthenticated(0);
                // The first call combines cert and oriData, and the second turns that result into
                // a string, which is then compared with signData.
                object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322134), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { cert, oriData });
                string data2=caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322170), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[1] { tmpObj2 }).ToString();
              
                // string.Equals is ordinal and case-sensitive, so a difference in case or
                // whitespace counts as a mismatch.
                if (data2.Equals(signData))
                {
                    // A match returns table string 3930, and a mismatch or any exception returns
                    // 4034, the reverse of the mapping in DataVerifyOnServer.
                    return StringTable.StringTable.GetString(3930);
                }
                else
                {
                    return StringTable.StringTable.GetString(4034);
                }
            }

            catch
            {
                // Every exception, including a null caComObject or a failed EnsureAuthenticated
                // dialog step, is reported as the 4034 result.
                return StringTable.StringTable.GetString(4034);
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string uniqueData, string signCert, string certData)
        {
            // AppSettings returns null for a missing key, and these values are passed to the
            // service as they are, with no checks.
            string serviceUrl = ConfigurationManager.AppSettings[StringTable.StringTable.GetString(122130)];
            string appid = ConfigurationManager.AppSettings[StringTable.StringTable.GetString(322208)];
            string appman = ConfigurationManager.AppSettings[StringTable.StringTable.GetString(322238)]; 
            // There is no try block here, so network and service exceptions propagate to the
            // caller.
            AGWService oWebService = new AGWService(); 
            oWebService.Url=serviceUrl;
            P7VerifyReq oP7VerifyReqs=new P7VerifyReq();
            oP7VerifyReqs.appID= appid;
            oP7VerifyReqs.operID= appman; 
            oP7VerifyReqs.sigCert= signCert;   
            oP7VerifyReqs.signedData= certData;  
            // This new instance is replaced by the service result on the next line.
            P7VerifyResp oP7VerifyResp = new P7VerifyResp();
            oP7VerifyResp=oWebService.WS_P7Verify(oP7VerifyReqs);             
            // Both conditions must hold: the service result must be 0 and orgData must equal
            // uniqueData exactly. Success returns table string 4034 and any other case returns
            // 3930.
            if (oP7VerifyResp.result == 0 && oP7VerifyResp.orgData == uniqueData)
            { 
                return StringTable.StringTable.GetString(4034);
            }
            else
            { 
                return StringTable.StringTable.GetString(3930);
            } 
        }
       
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            EnsureAuthenticated(0);
            // Same lookup as GetCertValidDate and the fallback branch of GetEncryptSK; the text
            // form of the object is returned.
            object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321760), 8 });
            return tmpObj2.ToString();

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string userPin, string encCert)
        {
            string sessionKeyC;
            // encCert is tested as a file path: if the file exists, its contents supply the
            // certificate; otherwise the certificate object comes from the component. Neither
            // branch calls EnsureAuthenticated.
            if (File.Exists(encCert))
            {
             // Four table strings are removed from the file text in this order, each wherever it
             // occurs, before the remaining text is passed to the component.
             string    txtCert_Encrypt = File.ReadAllText(encCert).Replace(StringTable.StringTable.GetString(7252), "").Replace(StringTable.StringTable.GetString(7310), "");
                txtCert_Encrypt = txtCert_Encrypt.Replace(StringTable.StringTable.GetString(10274), "");
                txtCert_Encrypt = txtCert_Encrypt.Replace(StringTable.StringTable.GetString(10280), "");
                // userPin is passed to the same call that SignData uses for its pin, and the
                // result is given as the key context argument below.
                object UserKeyContext= caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322064), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[] { userPin });
                // The constant 101 and the order of text, mode and context match the fallback
                // branch, so both branches make the same call with a different first argument.
                sessionKeyC = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322298), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[] { txtCert_Encrypt, 101, UserKeyContext}).ToString();     
                
            }
            else
            {
                // In this branch the first argument is the certificate object itself rather than
                // text read from a file.
                object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(321584), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[2] { StringTable.StringTable.GetString(321760), 8 });
                object txtCert_Encrypt = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322064), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[] { userPin });
                object context = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322298), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[] { tmpObj2, 101, txtCert_Encrypt }); 
                sessionKeyC =context.ToString();
            }
            return sessionKeyC;  

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string certEnTXT)
        {
            // No authentication step runs first, so this depends on whatever state the component
            // already holds; the text is passed with table string 321760 and mode 5.
            object tmpObj2 = caComObject.GetType().InvokeMember(StringTable.StringTable.GetString(322374), System.Reflection.BindingFlags.InvokeMethod, null, caComObject, new object[3] { StringTable.StringTable.GetString(321760), 5, certEnTXT });
            return tmpObj2.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {

            StringBuilder result = new StringBuilder();
            // DateTime.Now.Millisecond is in the range 0 to 999, so the id changes between
            // requests but can repeat; this needs an active HttpContext and throws
            // NullReferenceException outside a web request.
            string vID = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.GetString(20692) +
                                                     DateTime.Now.Millisecond + StringTable.StringTable.GetString(20732);
            // Both branches write 22 lines with the same first three and the same seven shared
            // lines later on; they differ only in the table entries picked for the remaining
            // lines.
            if (UseCustomLayOut)
            {   result.AppendLine(StringTable.StringTable.GetString(335928));
                // The generated vID is inserted only into this second line, between two table
                // strings.
                result.AppendLine(StringTable.StringTable.GetString(336076) + vID + StringTable.StringTable.GetString(323224));
                result.AppendLine(StringTable.StringTable.GetString(336898));
                result.AppendLine(StringTable.StringTable.GetString(338162));
                result.AppendLine(StringTable.StringTable.GetString(338606));
                result.AppendLine(StringTable.StringTable.GetString(339060));
                result.AppendLine(StringTable.StringTable.GetString(339400));
                result.AppendLine(StringTable.StringTable.GetString(795562));
                result.AppendLine(StringTable.StringTable.GetString(339960));
                result.AppendLine(StringTable.StringTable.GetString(796194));
                result.AppendLine(StringTable.StringTable.GetString(340408));
                result.AppendLine(StringTable.StringTable.GetString(83978));
                result.AppendLine(StringTable.StringTable.GetString(341076));
                result.AppendLine(StringTable.StringTable.GetString(341616));
                result.AppendLine(StringTable.StringTable.GetString(342088));
                result.AppendLine(StringTable.StringTable.GetString(342426));
                result.AppendLine(StringTable.StringTable.GetString(342950));
                result.AppendLine(StringTable.StringTable.GetString(796442));
                result.AppendLine(StringTable.StringTable.GetString(796938));
                result.AppendLine(StringTable.StringTable.GetString(330530));
                result.AppendLine(StringTable.StringTable.GetString(61828));
                result.AppendLine(StringTable.StringTable.GetString(797436));
            }
            else
            {
                result.AppendLine(StringTable.StringTable.GetString(335928));
                result.AppendLine(StringTable.StringTable.GetString(336076) + vID + StringTable.StringTable.GetString(323224));
                result.AppendLine(StringTable.StringTable.GetString(336898));
                result.AppendLine(StringTable.StringTable.GetString(344194));
                result.AppendLine(StringTable.StringTable.GetString(344714));
                result.AppendLine(StringTable.StringTable.GetString(345248));
                result.AppendLine(StringTable.StringTable.GetString(345682));
                result.AppendLine(StringTable.StringTable.GetString(797648));
                result.AppendLine(StringTable.StringTable.GetString(346432));
                result.AppendLine(StringTable.StringTable.GetString(798378));
                result.AppendLine(StringTable.StringTable.GetString(347260));
                result.AppendLine(StringTable.StringTable.GetString(83978));
                result.AppendLine(StringTable.StringTable.GetString(348010));
                result.AppendLine(StringTable.StringTable.GetString(341616));
                result.AppendLine(StringTable.StringTable.GetString(342088));
                result.AppendLine(StringTable.StringTable.GetString(342426));
                result.AppendLine(StringTable.StringTable.GetString(342950));
                result.AppendLine(StringTable.StringTable.GetString(798710));
                result.AppendLine(StringTable.StringTable.GetString(799178));
                result.AppendLine(StringTable.StringTable.GetString(330530));
                result.AppendLine(StringTable.StringTable.GetString(61828));
                result.AppendLine(StringTable.StringTable.GetString(797436));
                
            }
           
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder result = new StringBuilder();
            // Three fixed table lines are returned, and no COM call or request state is used.
            result.AppendLine(StringTable.StringTable.GetString(335600));
            result.AppendLine(StringTable.StringTable.GetString(67060));
            result.AppendLine(StringTable.StringTable.GetString(170770));

            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns an empty string, like GetServerCer, DataVerifyOnServer2, SignDataOnServer
            // and GetRandomData below.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed table string and does not touch the COM object.
            return StringTable.StringTable.GetString(20550);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns a new, empty builder on every call.
            StringBuilder result = new StringBuilder();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string uniqueData, string signCert, string certData)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short certType)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int randomLength)
        {
            return "";
        }

        #endregion

    }
}

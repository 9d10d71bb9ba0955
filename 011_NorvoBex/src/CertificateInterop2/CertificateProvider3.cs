/*
 * Wraps a late-bound COM object behind the ArchiveFileBuilder overrides. CAInit creates the object
 * from a CLSID, every later call reaches it through reflection by member name, and CAClose drops
 * it. Most client-side reads, plus signing and verification, first pass through VerifyUserLogin,
 * which can open a PIN dialog before the device is used. Every member name, key and result code is
 * the string StringTable.StringTable.AxCC7KspBA returns for a number. EpClientJS assembles client
 * script lines; the server-side methods and several client hooks return empty or fixed values.
 */
using System;
using System.Text;
using System.Web;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using NorvoBex;
namespace CertificateInterop2
{
    /// <summary>
    /// Certificate provider whose methods all depend on the COM object in manager. Callers must run
    /// CAInit with a result of 1 before any method that touches manager. Otherwise
    /// manager.GetType() throws NullReferenceException, which only CertInit and DataVerify catch.
    /// </summary>
    class CertificateProvider3   : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM instance, reached only through Type.InvokeMember. It is null until CAInit
        /// succeeds and null again after CAClose.
        /// </summary>
        object manager;

        /// <summary>
        /// Two entries: one table string and an empty string. GetProgID hands out this same array
        /// instance, so a caller that writes into it changes the field.
        /// </summary>
        string[] LangProg = { StringTable.StringTable.AxCC7KspBA(121052),"" };

        public override string[] GetProgID()
        {
            return LangProg;
        }
        /// <summary>
        /// init ca dll
        /// </summary>
        /// <param name="appType"></param>
        /// <returns></returns>
        /// 
      
        public override int CAInit(int appType)
        {
            // The Guid constructor throws FormatException on a malformed id, and
            // Activator.CreateInstance throws if the class cannot be created. Both land in the
            // catch block.
            try
            {
                Type tp = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA( 321244)));
                manager = Activator.CreateInstance(tp);
                return 1;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and 0 is returned, and manager keeps its
                // previous value. Callers must check for 1 rather than assume the object exists.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        public override void CAClose()
        {
            // This only drops the reference. A later call without a new CAInit fails as described
            // on the class.
            manager = null;
        }
        /// <summary>
        /// init DSC
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="clientDes"></param>
        /// <param name="serverCert"></param>
        /// <returns></returns>
        /// 
        public override int CertInit(int appType,string clientDes,string serverCert)
        {
            try
            {

                // appType, clientDes and serverCert are not used. The result depends only on
                // VerifyUserLogin with isShowSRC 0.
                if (VerifyUserLogin(0))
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
                // Catching here also covers a null manager, so CertInit reports 0 instead of
                // throwing when CAInit was skipped.
                MessageBox.Show(ex.Message);
                return 0;
            }
           
        }
        /// <summary>
        /// Runs the device login sequence and returns true when no login is needed or the PIN check
        /// passes. isShowSRC 1 forces the full sequence even when the first probe returns 0. Every
        /// caller in this class passes 0.
        /// </summary>
        public bool VerifyUserLogin(int isShowSRC)
        {
            Type type1 = manager.GetType();
            Object[] objParas1 = new Object[] { 2 };
            Object r = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA(  321320), BindingFlags.InvokeMethod, null, manager, objParas1);
            // The probe takes argument 2. A result of 0 with isShowSRC 0 skips straight to the
            // final return true, so no dialog appears.
            if (Convert.ToInt32(r) != 0 || isShowSRC == 1)
            {
                // The member named by entry 321348 is invoked here at the start. The same member
                // runs before each false return that follows a status or PIN failure.
                manager.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(  321348), BindingFlags.InvokeMethod, null, manager, new Object[] { });
                Object HwCmd1 = manager.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(  321378), BindingFlags.InvokeMethod, null, manager, new Object[] { });//判断是否检测到设备
                // A negative HwCmd1 shows the table message and stops. Zero or above is passed on
                // unchanged as the single argument of the next call.
                if (Convert.ToInt32(HwCmd1) < 0)
                {
                    MessageBox.Show(StringTable.StringTable.AxCC7KspBA( 321416));
                    return false;
                }
                Type t2 = manager.GetType();
                Object[] objParas2 = new Object[] { HwCmd1 };
                Object xiao1 = t2.InvokeMember(StringTable.StringTable.AxCC7KspBA(   321438), BindingFlags.InvokeMethod, null, manager, objParas2);


              
                Object HwFlg = manager.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(   321478), BindingFlags.InvokeMethod, null, manager, new Object[] { });

                // HwStatus must be exactly 0 to reach the PIN dialog. Any other value, positive or
                // negative, ends the login with false.
                Object HwStatus = manager.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA( 321512), BindingFlags.InvokeMethod, null, manager, new Object[] { });
                if (Convert.ToInt32(HwStatus) != 0)
                {
                    manager.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(  321348), BindingFlags.InvokeMethod, null, manager, new Object[] { });
                    return false;
                }

                // Modal dialog. The PIN is read from passText after it closes with OK; any other
                // result ends the login without a check.
                frmPassWord frmRe = new frmPassWord();
               


                if (frmRe.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // The PIN is sent with argument 2. Success is decided by comparing the result's
                // ToString text with table entry 4034.
                string clientPassword = frmRe.passText;
                Type type3 = manager.GetType();
                Object[] objParas3 = new Object[] { 2, clientPassword };
                Object HwPasswd = type3.InvokeMember(StringTable.StringTable.AxCC7KspBA(321532), BindingFlags.InvokeMethod, null, manager, objParas3);
                if (HwPasswd.ToString() == StringTable.StringTable.AxCC7KspBA(4034))
                {
                    return true;
                }
                else
                {
                    // On a wrong PIN the same member as before is invoked, then the table message
                    // is shown. No retry is offered.
                    manager.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(  321348), BindingFlags.InvokeMethod, null, manager, new Object[] { });
                    MessageBox.Show(StringTable.StringTable.AxCC7KspBA(247294));
                    return false;
                }
            }
            // Reached only when the probe returned 0 and isShowSRC was not 1.
            return true;
        }
        /// <summary>
        /// GetCertSN
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertSN()
        {
            // The return value is ignored, so a failed or cancelled login does not stop the
            // certificate read. The same holds in the other getters and in the encrypt
            // methods.
            VerifyUserLogin(0);
            Type type1 = manager.GetType();
            // Key 321616 with 7 selects the certificate data that the unit-name, context and
            // signing methods also read. The date and encrypt methods use key 321760 with 8
            // instead.
            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321616), 7 };
            Object MyHWArray = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 321584), BindingFlags.InvokeMethod, null, manager, objParas1);
            Type type2 = manager.GetType();
            Object[] objParas2 = new Object[] { MyHWArray, 2, StringTable.StringTable.AxCC7KspBA(335812),0 };
            // Two fields of the same certificate data are read with type 2 and different table
            // keys.
            Object val = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA(  321702), BindingFlags.InvokeMethod, null, manager, objParas2);
            Object k1 = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, manager, new Object[] { MyHWArray, 2, StringTable.StringTable.AxCC7KspBA(335842), 0 });
           
            // The field read second comes first in the result. For example, a val of "12" and a k1
            // of "AB" give "AB12".
            string k = k1.ToString() + val.ToString();
            return k;
        }

        /// <summary>
        /// GetCertName
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertUnitName()
        {

            // This reads the same certificate data as GetCertSN but asks for one field of type 1
            // with key 321740. Its text is returned as is.
            VerifyUserLogin(0);

            Type type1 = manager.GetType();

            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321616), 7 };

           
            Object MyHWArray1 = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, manager, objParas1);


            Type type2 = manager.GetType();
            Object[] objParas2 = new Object[] { MyHWArray1, 1, StringTable.StringTable.AxCC7KspBA(321740),0 };

          
            Object UnitName = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA( 321702), BindingFlags.InvokeMethod, null, manager, objParas2);
            return UnitName.ToString();
        }

        /// <summary>
        /// GetCertValidDate 
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertValidDate()
        {



            VerifyUserLogin(0);
            Type type1 = manager.GetType();
            // The date reads use the second certificate set (key 321760, 8). Its member 321652 is
            // called with 6 rather than the field lookup used elsewhere.
            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA(321760) , 8 };
            Object MyHWArray1 = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, manager, objParas1);

            Type type2 = manager.GetType();
            Object[] objParas2 = new Object[] { MyHWArray1 , 6 };


           
            Object ValidDate = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA(321652), BindingFlags.InvokeMethod, null, manager, objParas2);
            // The text must be at least 23 characters long, or Substring throws
            // ArgumentOutOfRangeException. Only characters 14 through 22 are kept.
            string k = ValidDate.ToString().Substring(14,9);
                       
            // The 9 kept characters are split 5, 2 and 2 and joined with dashes. For example,
            // "ABCDEFGHI" becomes "ABCDE-FG-HI", 11 characters in all.
            return k.Substring(0, 5) + "-" + k.Substring(5, 2) + "-" + k.Substring(7, 2);
        }

        /// <summary>
        /// GetCertDN
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertDN(string  str_FID)
        {

            // str_FID is ignored. No device call is made, and the same table string is returned
            // every time.
            return StringTable.StringTable.AxCC7KspBA(321796);
        }
        /// <summary>
        /// GetCertConext
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertConext()
        {
            VerifyUserLogin(0);
            Type type1 = manager.GetType();
            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321616), 7 };
            Object MyHWArray = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 321584), BindingFlags.InvokeMethod, null, manager, objParas1);
            // Returns the ToString text of the raw certificate data object that the other getters
            // read fields from.
            return MyHWArray.ToString();

        }

        /// <summary>
        /// SignData
        /// </summary>
        /// <param name="str_SrcData"></param>
        /// <param name="LogFlg"></param>
        /// <returns></returns>
        /// 
        public override string SignData(string str_SrcData, short LogFlg)
        {
            // Unlike the getters, signing stops when the login returns false. It then gives ""
            // with no device call.
            if (!VerifyUserLogin(0))
            {
                return "";
            }

            Type type1 = manager.GetType();
            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321616) , 7 };
            Object MyHWArray = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 321584), BindingFlags.InvokeMethod, null, manager, objParas1);
            Type t = manager.GetType();
            Object[] obj1 = new Object[] { str_SrcData };
            // The source text is converted by member 322064 first. The converted object, not
            // str_SrcData, is what gets signed.
            Object srcd = t.InvokeMember(StringTable.StringTable.AxCC7KspBA(322064), BindingFlags.InvokeMethod, null, manager, obj1);
            Type type2 = manager.GetType();
            // The signing call takes key 321616, mode 4, the certificate data and the converted
            // source, in that order.
            Object[] objParas2 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321616), 4, MyHWArray, srcd };
            Object str_SignedData = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA(  322102), BindingFlags.InvokeMethod, null, manager, objParas2);
            return str_SignedData.ToString();

        }

        /// <summary>
        /// DataVerify
        /// </summary>
        /// <param name="str_SrcData"></param>
        /// <param name="str_SignedData"></param>
        /// <param name="str_PKey"></param>
        /// <param name="endType"></param>
        /// <param name="reserved1"></param>
        /// <param name="reserved2"></param>
        /// <param name="reserved3"></param>
        /// <returns></returns>
        /// 
        public override string DataVerify(string str_SrcData, string str_SignedData, string str_PKey, short endType, string reserved1, short reserved2, short reserved3)
        {
            try
            {

                // The login runs inside the try, so an exception from it, or from a null manager,
                // also ends in the mismatch result.
                VerifyUserLogin(0);

                Type type1 = manager.GetType();
                Object[] objParas1 = new Object[] { str_SignedData, str_PKey };
                // The signed data is opened with the supplied public key. Member 322170 then
                // extracts its content as text for the comparison below.
                Object HWArray2 = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 322134), BindingFlags.InvokeMethod, null, manager, objParas1);
                Type type2 = manager.GetType();
                Object[] objParas2 = new Object[] { HWArray2 };
                string Content2 = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA( 322170), BindingFlags.InvokeMethod, null, manager, objParas2).ToString();
                // String.Equals is ordinal and case-sensitive, so any difference in case or
                // whitespace counts as a mismatch. endType and the three reserved parameters are
                // not used.
                if (Content2.Equals(str_SrcData))
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                else
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
                
            }
            catch
            {
                // Any exception gives the same result as a content mismatch. Callers cannot tell a
                // failed check from an error.
                return StringTable.StringTable.AxCC7KspBA( 4034);
            }
        }

        /// <summary>
        /// GetCertEncrypt
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertEncrypt()
        {
            VerifyUserLogin(0);
            Type type1 = manager.GetType();
            // Returns the ToString text of the second certificate set (key 321760, 8), the set the
            // date and decrypt methods use.
            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321760), 8 };
            Object MyHWArray1 = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 321584), BindingFlags.InvokeMethod, null, manager, objParas1);
            return MyHWArray1.ToString();
        }

        /// <summary>
        /// GetEncryptSK
        /// </summary>
        /// <param name="str_SrcData"></param>
        /// <param name="str_PKey"></param>
        /// <returns></returns>
        /// 
        public override string GetEncryptSK(string str_SrcData, string str_PKey)
        {
               
            string str_ESKey;
            // The key source depends on whether str_PKey names an existing file. When it does not,
            // its value is ignored and the device certificate is used instead.
            if (File.Exists(str_PKey))
            {
               
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(335872));
                // The file text is stripped of four table strings before use as the key. Only the
                // stripped text is passed on.
                string Pubakey = File.ReadAllText(str_PKey).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                Pubakey = Pubakey.Replace(StringTable.StringTable.AxCC7KspBA( 10274), "");
                Pubakey = Pubakey.Replace(StringTable.StringTable.AxCC7KspBA(  10280), "");


                Type t = manager.GetType();
                Object[] obj1 = new Object[] { str_SrcData };
                Object srcd = t.InvokeMember(StringTable.StringTable.AxCC7KspBA( 322064), BindingFlags.InvokeMethod, null, manager, obj1);
                Type type2 = manager.GetType();
                // Both branches call member 322298 with a key, 101 and the converted source. They
                // differ only in the first argument.
                Object[] objParas2 = new Object[] { Pubakey, 101, srcd };
                str_ESKey = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA(322298), BindingFlags.InvokeMethod, null, manager, objParas2).ToString();
              
            }
            else
            {
               
                // The log entry marks which branch ran, since both branches return the same kind
                // of result.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(  335900));
                Type type1 = manager.GetType();
                Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321760), 8 };
                // Here the key is the certificate data object itself, read with key 321760 and 8,
                // not text.
                Object MyHWArray1 = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 321584), BindingFlags.InvokeMethod, null, manager, objParas1);


                Type t = manager.GetType();
                Object[] obj1 = new Object[] { str_SrcData };
                Object srcd = t.InvokeMember(StringTable.StringTable.AxCC7KspBA( 322064), BindingFlags.InvokeMethod, null, manager, obj1);

                Type type2 = manager.GetType();
                Object[] objParas2 = new Object[] { MyHWArray1, 101,srcd };
                str_ESKey = type2.InvokeMember(StringTable.StringTable.AxCC7KspBA( 322298), BindingFlags.InvokeMethod, null, manager, objParas2).ToString();
               
            }
            return str_ESKey;
        }

        /// <summary>
        /// GetDecryptSK
        /// </summary>
        /// <param name="encryString"></param>
        /// <returns></returns>
        /// 
        public override string GetDecryptSK(string encryString)
        {

            // No login step runs before decryption. The call uses key 321760, mode 5 and the input
            // text, and returns the result's ToString.
            Type type1 = manager.GetType();
            Object[] objParas1 = new Object[] { StringTable.StringTable.AxCC7KspBA( 321760) , 5, encryString };
            Object MyHWArray = type1.InvokeMember(StringTable.StringTable.AxCC7KspBA( 322374), BindingFlags.InvokeMethod, null, manager, objParas1);
            return MyHWArray.ToString();
        }

        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            // HttpContext.Current is null outside an ASP.NET request, so this line throws there.
            // The millisecond part, 0 to 999, makes the built value vary with the time of the
            // call.
            string rdm = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.AxCC7KspBA(20692) + DateTime.Now.Millisecond + StringTable.StringTable.AxCC7KspBA( 20732);

            // UseCustomLayOut comes from the base class. It picks one of two sets of middle lines;
            // both sets start with the same three lines, rdm included, and end with the same
            // seven.
            if (UseCustomLayOut)
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(335928));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(336076) + rdm + StringTable.StringTable.AxCC7KspBA( 323224));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(336898));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(338162));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(338606));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(339060));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA( 339400));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(339738));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(339960));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA( 176746));


                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(340408));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(83978));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(341076));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(341616));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA( 342088));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(342426));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(342950));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(343442));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(343808));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(330530));
            }
            else
            {
                // The default layout begins exactly like the custom one. Lines added to the common
                // start or end must be added in both branches.
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA( 335928));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA( 336076) + rdm + StringTable.StringTable.AxCC7KspBA( 323224));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA( 336898));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(344194));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(344714));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(345248));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(345682));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(346116));


                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(346432));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(346960));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(347260));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(83978));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(348010));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(341616));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(342088));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(342426));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(342950));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(343442));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(343808));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(330530));
            }
            return sb;
        }

        public override StringBuilder EpClientObj()
        {

            StringBuilder sb = new StringBuilder();
            // Always returns a single table line, with no dependence on state.
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(335600));

            return sb;
        }

        public override string EpClientAxdName()
        {
            // An empty name is returned, so callers get no control name from this provider.
            return "";
        }

        
        /// <summary>
        /// ZhengShuType
        /// </summary>
        /// <returns></returns>
        /// 
        public override string ZhengShuType()
        {
            // A fixed table string identifies this provider's certificate type.
            return StringTable.StringTable.AxCC7KspBA( 20550);
        }
        /// <summary>
        /// Mysejs.xml
        /// </summary>
        /// <returns></returns>
        /// 
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();

            // Always an empty builder, so nothing is added for this hook.
            return sb;
        }

        #region server side

        /// <summary>
        /// GetServerCer
        /// </summary>
        /// <returns></returns>
        public override string GetServerCer()
        {
            // All server-side methods in this region return "" without touching manager, so they
            // work even before CAInit.
            return "";
        }

        /// <summary>
        /// DataVerifyOnServer2
        /// </summary>
        /// <param name="str_getSignData"></param>
        /// <param name="str_getSrcData"></param>
        /// <param name="serverCert"></param>
        /// <returns></returns>
        public override string DataVerifyOnServer2(string str_getSignData, string str_getSrcData, string serverCert)
        {
            return "";
        }

        public override string DataVerifyOnServer(string str_getSignData, string str_getSrcData, string serverCert)
        {
            return "";
        }

        /// <summary>
        /// str_SignedData
        /// </summary>
        /// <param name="str_SrcData"></param>
        /// <param name="LogFlg"></param>
        /// <returns></returns>
        public override string SignDataOnServer(string str_SrcData, short LogFlg)
        {
            return "";
        }
        /// <summary>
        /// GetRandomData
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public override string GetRandomData(int len)
        {
            // len is ignored and no random data is produced.
            return "";

        }
        #endregion
    }
}

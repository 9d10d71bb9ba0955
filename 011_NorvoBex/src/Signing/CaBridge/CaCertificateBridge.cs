/*
 * Connects the archive-sealing base class to a certificate device reached through a COM object
 * that is created from a CLSID, and every call on that object is made by name through reflection.
 * Three fields hold the shared state. DevObj is the device object, CertBest is the cached
 * certificate read from the device, and UserPasswd is the PIN cached from a dialog. CAInit must
 * run before any member that touches DevObj, except DataVerifyOnServer, which creates the object
 * itself. CertBest is filled lazily by CAInitCertlist, and a failed device login clears UserPasswd
 * so the next call prompts again. The remaining members build page script and markup or return
 * fixed values.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Security;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using NorvoBex;


namespace Signing.CaBridge
{
    /// <summary>
    /// Overrides the base members one by one. The rest of the program uses only these overrides,
    /// plus the public CAInitCertlist, to reach the device.
    /// </summary>
    class CaCertificateBridge : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Holds the PIN cached between calls, and the empty string means the user has not entered
        /// one yet. It is set from frmPassWord.passText in SignData and GetDecryptSK. It is cleared
        /// by CertInit and after a failed device login.
        /// </summary>
        private string UserPasswd = "";

        /// <summary>
        /// Holds the certificate text cut out of the device's list by CAInitCertlist. Every
        /// certificate member checks it for the empty string and reloads it when empty, so the
        /// device is queried once until CertInit clears the value.
        /// </summary>
        private string CertBest = "";

        /// <summary>
        /// Holds the late-bound COM instance. It stays null until CAInit or DataVerifyOnServer
        /// creates it, and CAClose sets it back to null. Any member that dereferences it while it
        /// is null throws NullReferenceException, and members without a try block pass that
        /// exception to the caller.
        /// </summary>
        private object DevObj;

        #region 版本信息
        /// <summary>
        /// Holds two string-table entries, returned as version information in this order: project
        /// name, then function description.
        /// </summary>
        string[] progIDs =
                { 
                  StringTable.StringTable.Get(121052)  ,   //项目名称
                  StringTable.StringTable.Get(260814)  //功能描述
                };
        #endregion

        //返回版本信息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {

            // Returns the field itself rather than a copy, so a caller that writes into the array
            // changes what later calls return.
            return progIDs;
        }


        /// <summary>
        /// 登陆CA
        /// </summary>
        /// <param name="pkiHandle"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int pkiHandle)
        {
            try
            {
                // Parses the string-table entry as a Guid and resolves the registered COM type. A
                // malformed value or an unregistered class throws, and the catch below reports the
                // exception.
                Type oType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(246614)));//取type类型

                // Creates the instance that every later InvokeMember call targets. Calling CAInit
                // again replaces the previous instance.
                DevObj = Activator.CreateInstance(oType);  //创建并返回指定类型的实例。                


                // Returns 1 for success and 0 for failure; pkiHandle plays no part in the result.
                return 1;

            }
            catch (Exception ex)
            {
                // Shows a desktop MessageBox, so a failure surfaces as a dialog on the machine
                // running this code rather than as an exception.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }



        /// <summary>
        /// 关闭CA
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Releases only the device object. CertBest and UserPasswd keep their values, so they
            // are reused if CAInit runs again without CertInit.
            DevObj = null;

        }


        /// <summary>
        /// 选择证书
        /// </summary>
        /// <param name="pkiHandle"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int pkiHandle, string sAddr, string sPort)
        {
            try
            {

                // Clearing both caches forces the next certificate call to re-read the device list
                // and the next sign or decrypt call to show the PIN dialog again.
                UserPasswd = "";
                CertBest = "";
                return 1;
            }
            catch
            {
                return 0;
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string CAInitCertlist()
        {
            // Logs the start of the device query. The call to WriteWebLog at each step makes the
            // sequence traceable when the device misbehaves.
            WriteWebLog(StringTable.StringTable.Get(246690));

            try
            {
                //初始化证书
                string strCertList = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246722), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { }).ToString();
                // Logs the raw list exactly as the device returned it, before any parsing, so that
                // a parse failure can be compared against the input.
                WriteWebLog(StringTable.StringTable.Get(246748) + strCertList);
                // Finds the separator that ends the first entry. If the separator is missing,
                // IndexOf gives -1, Substring(0, -1) throws, and the catch returns the empty
                // string without changing CertBest.
                int Idx = strCertList.IndexOf(StringTable.StringTable.Get(108082));
                // Keeps only the text before the separator, so only the first certificate in the
                // list is used.
                string certlist = strCertList.Substring(0, Idx);
                // Takes the text from two characters past the marker to the end of the prefix. For
                // example, with a prefix of length 10 and the marker at index 3, the start is 5
                // and the length is 10-3-2 = 5. If the marker is absent, IndexOf returns -1, so
                // the result is the prefix without its first character.
                CertBest = certlist.Substring(certlist.IndexOf(StringTable.StringTable.Get(209392)) + 2, certlist.Length - certlist.IndexOf(StringTable.StringTable.Get(209392)) - 2);
                return CertBest;


            }
            catch (Exception e)
            {
                // Logs the error and returns the empty string. Callers then go on to use whatever
                // CertBest already held, which may be the empty string.
                WriteWebLog(StringTable.StringTable.Get(246788) + e.Message);
                return "";
            }
        }




        /// <summary>
        /// 取得证书序列号
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            /* 获取证书信息代码 */
            try
            {
                // Loads the certificate lazily. The return value of CAInitCertlist is ignored
                // because that method stores its result in CertBest.
                if (CertBest == "")
                {
                    CAInitCertlist();
                }
                // Asks the device for certificate data keyed by CertBest. GetCertValidDate and
                // GetCertConext make the same call, and GetCertConext returns its result directly.
                object aa = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246800), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest });
                // Stops when the device returns an empty value, because there is nothing to pass
                // to the field-extraction call.
                if (aa.ToString() == "")
                {
                    MessageBox.Show(StringTable.StringTable.Get(246832));
                    return "";
                }
                // Passes the certificate data together with selector 2 to the field-extraction
                // method. GetCertValidDate uses the same method with selector 12.
                object returnobjk = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246854), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { aa, 2 });
                return returnobjk.ToString();
            }
            catch (Exception e)
            {
                // Any failure, including a null DevObj, produces the empty string with no message
                // or log entry.
                return "";
            }
        }


        /// <summary>
        /// 取得证书单位名称
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                if (CertBest == "")
                {
                    CAInitCertlist();
                }
                // Calls a different device method that takes CertBest directly with selector 1,
                // skipping the intermediate certificate-data step that GetCertSN uses.
                object val = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246880), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest, 1 });
                return val.ToString();
            }
            catch (Exception e)
            {
                return "";
            }
        }

        /// <summary>
        /// 证书有效期
        /// </summary>
        /// <returns></returns>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            //取证书有效日期
            if (CertBest == "")
            {
                CAInitCertlist();
            }
            // Has no try block, unlike GetCertSN, so device errors and a null DevObj propagate to
            // the caller. An empty certificate value is also passed on without a check.
            object aa = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246800), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest });
            // Uses selector 12 on the same extraction method that GetCertSN calls with 2.
            object returnobj = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246854), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { aa, 12 });
            return returnobj.ToString();
        }



        /// <summary>
        /// 取得证书DN
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string certID)
        {
            // Returns a fixed string-table entry whatever certID holds.
            return StringTable.StringTable.Get(246906);

        }

        /// <summary>
        /// 取得证书DER数据
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            if (CertBest == "")
            {
                CAInitCertlist();
            }
            // Returns the device's certificate data unchanged. The same value is what GetCertSN
            // and GetCertValidDate pass to the extraction method.
            object val = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246800), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest });
            return val.ToString();
        }

        /// <summary>
        /// 签名数据
        /// </summary>
        /// <param name="dataToBeSigned">待签名的数据</param>
        /// <param name="dataToBeSignedType">1或者2.1：hash签名。2：原文签名</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string dataToBeSigned, short dataToBeSignedType)
        {
            string returnStr = "";

            try
            {
                // Shows the modal PIN dialog only when no PIN is cached. An empty entry in the
                // dialog leaves the cache empty, so the next call prompts again.
                if (UserPasswd == "")
                {
                    frmPassWord frm = new frmPassWord();
                    frm.ShowDialog();
                    UserPasswd = frm.passText;
                }
                // Calls CAInitCertlist on every signature, which re-reads the device and refreshes
                // CertBest before the login. This differs from GetDecryptSK, which logs in with
                // the cached CertBest.
                object isLogin = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246980), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CAInitCertlist(), UserPasswd });
                // Only the value 1 counts as a successful login. Convert.ToInt32 turns a null
                // result into 0, which is treated as a failure.
                if (Convert.ToInt32(isLogin) != 1)
                {
                    MessageBox.Show(StringTable.StringTable.Get(247002));
                    // Forgets the rejected PIN so the next attempt shows the dialog instead of
                    // retrying the same value.
                    UserPasswd = "";
                    return "";
                }
                // CertBest can only be empty here if the CAInitCertlist call above failed. In that
                // case a second attempt is made before signing.
                if (CertBest == "")
                {
                    CAInitCertlist();
                }
                // Signs dataToBeSigned with the certificate in CertBest and returns the device's
                // string output. dataToBeSignedType does not take part in the call.
                returnStr = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(68724), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest, dataToBeSigned }).ToString();
                return returnStr;


            }
            catch (Exception e)
            {
                // Because the assignment to returnStr is the last step that can throw, an
                // exception always returns the initial empty string.
                MessageBox.Show(e.Message);
                return returnStr;
            }
        }




        /// <summary>
        /// 验证签名, 此处不需要profidx，返回0成功，其他失败代码为错误
        /// </summary>
        /// <param name="signeddata"></param>
        /// <param name="srcdata"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string signeddata, string srcdata, string Encert, short dataToBeSignedType, string identityIDNo, short chk, short profidx)
        {
            try
            {
                // Passes the arguments in the order source data, signature, certificate, which
                // differs from the order of this method's own parameters.
                string returnobj = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247016), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { srcdata, signeddata, Encert }).ToString();
                if (returnobj == StringTable.StringTable.Get(3930))
                {
                    return StringTable.StringTable.Get(3930);
                }
                else
                {
                    // Any device answer other than the success entry, including a changed format,
                    // is reported with the failure entry.
                    return StringTable.StringTable.Get(4034);
                }

            }
            catch
            {
                // Exceptions, including a null DevObj, give the same failure entry as a rejected
                // signature, so callers cannot tell the two apart.
                return StringTable.StringTable.Get(4034); ;
            }
        }


        /// <summary>
        /// 如果验证签名在服务端，此代码将执行到和服务器交互的另一个com对象，如果是封装好的客户端组件则不需要实现该方法
        /// 如果该客户端有业务在服务端另外对象实现，则flag为1,则数据传输到服务器的docall.asp处理
        /// </summary>
        /// <param name="signeddata"></param>
        /// <param name="srcdata"></param>
        /// <param name="Encert"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string signeddata, string srcdata, string Encert)
        {

            // Creates the device object on demand from the same CLSID that CAInit uses. This lets
            // the method work without a prior CAInit, and the object stays in DevObj for later
            // calls.
            if (DevObj == null)
            {
                Type oType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(246614)));//取type类型

                DevObj = Activator.CreateInstance(oType);  //创建并返回指定类型的实例。       
            }
            // Calls the same verification method with the same argument order as DataVerify, but
            // without a try block, so errors propagate.
            object reobj = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247016), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { srcdata, signeddata, Encert });
            if (reobj != null)
                if (Convert.ToString(reobj) == StringTable.StringTable.Get(3930))
                    return StringTable.StringTable.Get(4034);
            return StringTable.StringTable.Get(3930);
        }



        /// <summary>
        /// 取得加密证书
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Returns the certificate that the device reports for CertBest. GetEncryptSK uses the
            // same device call when no certificate file exists.
            if (CertBest == "")
            {
                CAInitCertlist();
            }
            // A null result from the device makes the ToString call throw, and that exception is
            // not caught here.
            return DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247052), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest }).ToString();
        }


        /// <summary>
        /// 加密对称密匙
        /// </summary>
        /// <param name="PlainText"></param>
        /// <param name="certFile"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string PlainText, string certFile)
        {

            // A certificate file on disk takes priority. Without one, the certificate comes from
            // the device.
            if (System.IO.File.Exists(certFile))
            {
                WriteWebLog(StringTable.StringTable.Get(247100));
                //证书文件为base64编码，传入不包含开头和结尾的base64字符串
                string outputEn = System.IO.File.ReadAllText(certFile).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
                // Removes two more string-table entries after the header and footer so that only
                // the encoded body reaches the device. The removal order matters only if the
                // entries overlap.
                outputEn = outputEn.Replace(StringTable.StringTable.Get(10274), "");
                outputEn = outputEn.Replace(StringTable.StringTable.Get(10280), "");
                // Passes the certificate text and PlainText, in that order, to the device's
                // key-encryption method. The else branch uses the same method.
                object returnSk = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247128), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { outputEn, PlainText });
                return returnSk.ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.Get(247174));
                WriteWebLog(StringTable.StringTable.Get(247202) + CertBest);
                // Only the device branch needs CertBest. The file branch never reads it.
                if (CertBest == "")
                {
                    CAInitCertlist();
                }
                // Passes the device's result object directly, without converting it to a string as
                // the file branch does.
                object outputEn = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247052), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest });
                // No try block surrounds either branch, so file I/O and COM errors reach the
                // caller.
                object returnSk = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247128), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { outputEn, PlainText });
                return returnSk.ToString();
            }
        }



        /// <summary>
        /// 解密对称密匙
        /// </summary>
        /// <param name="CyperText"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string CyperText)
        {
            // Starts empty, so every early return and the catch below yield the empty string
            // unless decryption completes.
            string rtnStr = "";

            try
            {


                if (UserPasswd == "")
                {
                    frmPassWord frm = new frmPassWord();
                    frm.ShowDialog();
                    UserPasswd = frm.passText;
                }
                // Loads the certificate before login, because the login call below takes CertBest
                // rather than refreshing it.
                if (CertBest == "")
                {
                    CAInitCertlist();
                }
                WriteWebLog(StringTable.StringTable.Get(247230) + CertBest);
                // Checks again after loading and shows a message if the device still gave no
                // certificate. The method stops here instead of attempting a login with an empty
                // value.
                if (CertBest == "")
                {
                    MessageBox.Show(StringTable.StringTable.Get(247256));
                    return "";
                }
                // Logs in with the cached certificate and PIN. Only the value 1 is accepted, as in
                // SignData.
                object isLogin = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(246980), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest, UserPasswd });
                if (Convert.ToInt32(isLogin) != 1)
                {
                    MessageBox.Show(StringTable.StringTable.Get(247294) + isLogin.ToString());
                    // Clears the PIN after a failure so the dialog appears on the next call. The
                    // failure message includes the device's code to aid diagnosis.
                    UserPasswd = "";
                    return "";
                }
                WriteWebLog(StringTable.StringTable.Get(247230) + CertBest);
                // Decrypts CyperText with the certificate in CertBest. The device result is
                // converted to a string, so a null return throws and the catch below handles it.
                rtnStr = DevObj.GetType().InvokeMember(StringTable.StringTable.Get(247308), System.Reflection.BindingFlags.InvokeMethod, null, DevObj, new object[] { CertBest, CyperText }).ToString();


                return rtnStr;
            }
            catch (Exception e)
            {
                // Reports the error in a dialog and returns rtnStr, which still holds the empty
                // string if the failure happened before or during the decrypt call.
                MessageBox.Show(e.Message);
                return rtnStr;
            }

        }


        /// <summary>
        /// 页面需要CA控件所执行的JS脚本，要标准的JS，<script> </script>标记不需要
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder stBuilder = new StringBuilder();

            //写自动下载CA控件的关键代码
            string path = System.Web.HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.Get(20692) + System.DateTime.Now.Millisecond + StringTable.StringTable.Get(20732);
            // The path above joins the application path with the current millisecond (0–999), so
            // the generated URL usually differs between requests. It needs HttpContext.Current, so
            // this method only works inside a web request. The inherited UseCustomLayOut flag
            // chooses between two sets of script lines.
            if (UseCustomLayOut)
            {
                //添加NetONEX.ocx代码
                stBuilder.AppendLine(StringTable.StringTable.Get(247354));
                // The two branches share some entries and differ in others. A change to the page
                // script has to be checked against both branches.
                stBuilder.AppendLine(StringTable.StringTable.Get(247454));
                stBuilder.AppendLine(StringTable.StringTable.Get(55166));
                stBuilder.AppendLine(StringTable.StringTable.Get(248024));
                stBuilder.AppendLine(StringTable.StringTable.Get(248500));
                stBuilder.AppendLine(StringTable.StringTable.Get(248802));
                stBuilder.AppendLine(StringTable.StringTable.Get(249086));

                //添加CertClient.ocx代码
                stBuilder.AppendLine(StringTable.StringTable.Get(225612));
                stBuilder.AppendLine(StringTable.StringTable.Get(225872));
                stBuilder.AppendLine(StringTable.StringTable.Get(111814));
                stBuilder.AppendLine(StringTable.StringTable.Get(249382));
                stBuilder.AppendLine(StringTable.StringTable.Get(249782));
                // Embeds the generated path between two fixed fragments.
                stBuilder.AppendLine(StringTable.StringTable.Get(250066) + path + StringTable.StringTable.Get(250194));
                stBuilder.AppendLine(StringTable.StringTable.Get(250854));

                //添加ShuttleCA.ocx代码
                stBuilder.AppendLine(StringTable.StringTable.Get(251232) + path + StringTable.StringTable.Get(251460));
                stBuilder.AppendLine(StringTable.StringTable.Get(252118));
                stBuilder.AppendLine(StringTable.StringTable.Get(252602));
                // This entry and the ones that follow it are the same in both branches. Only the
                // closing fragment around the path differs.
                stBuilder.AppendLine(StringTable.StringTable.Get(253056) + path + StringTable.StringTable.Get(253186));
                stBuilder.AppendLine(StringTable.StringTable.Get(254150));
                stBuilder.AppendLine(StringTable.StringTable.Get(254322));
            }
            else
            {
                //添加NetONEX.ocx代码
                stBuilder.AppendLine(StringTable.StringTable.Get(254602));
                stBuilder.AppendLine(StringTable.StringTable.Get(247454));
                stBuilder.AppendLine(StringTable.StringTable.Get(55166));
                stBuilder.AppendLine(StringTable.StringTable.Get(254704));
                stBuilder.AppendLine(StringTable.StringTable.Get(255252));
                stBuilder.AppendLine(StringTable.StringTable.Get(255632));
                stBuilder.AppendLine(StringTable.StringTable.Get(256006));
                stBuilder.AppendLine(StringTable.StringTable.Get(256394));

                //添加CertClient.ocx代码
                stBuilder.AppendLine(StringTable.StringTable.Get(245258));
                stBuilder.AppendLine(StringTable.StringTable.Get(119236));
                stBuilder.AppendLine(StringTable.StringTable.Get(256744));
                stBuilder.AppendLine(StringTable.StringTable.Get(249782));
                stBuilder.AppendLine(StringTable.StringTable.Get(257222) + path + StringTable.StringTable.Get(257418));
                stBuilder.AppendLine(StringTable.StringTable.Get(250854));

                //添加ShuttleCA.ocx代码
                stBuilder.AppendLine(StringTable.StringTable.Get(258226) + path + StringTable.StringTable.Get(258462));
                stBuilder.AppendLine(StringTable.StringTable.Get(259146));
                stBuilder.AppendLine(StringTable.StringTable.Get(252602));
                // The path is embedded with a closing fragment that differs from the custom-layout
                // branch.
                stBuilder.AppendLine(StringTable.StringTable.Get(253056) + path + StringTable.StringTable.Get(259640));
                stBuilder.AppendLine(StringTable.StringTable.Get(254150));
                stBuilder.AppendLine(StringTable.StringTable.Get(254322));

            }

            // Returns the builder itself so that the caller can append more lines before
            // rendering.
            return stBuilder;
        }

        /// <summary>
        /// 需要加在页面的html对象，这些html对象用以处理客户端证书的操作和事件
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder stBuilder = new StringBuilder();

            // Adds two fixed string-table entries as page markup.
            stBuilder.AppendLine(StringTable.StringTable.Get(234518));
            stBuilder.AppendLine(StringTable.StringTable.Get(260602));


            return stBuilder;
        }

        /// <summary>
        /// 返回CA Axd name，可以为空串
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // The empty string is an accepted value here.
            return "";
        }

        /// <summary>
        /// 返回CA证书类型
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed string-table entry as the certificate type.
            return StringTable.StringTable.Get(20550);
        }


        /// <summary>
        /// 通过客户端JS方法加载CA->调用页面
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder stBuilder = new StringBuilder();
            // Returns an empty builder, so no script is added through this path.
            return stBuilder;
        }


        /// <summary>
        /// 取得服务端证书
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // These members return the empty string without touching the device, so calling them
            // needs no CAInit.
            return "";
        }


        /// <summary>
        /// 验证签名，只传入需要验证的签名和原文和服务器证书
        /// </summary>
        /// <param name="signeddata"></param>
        /// <param name="srcdata"></param>
        /// <param name="Encert"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string signeddata, string srcdata, string Encert)
        {
            return "";
        }


        /// <summary>
        /// 不用客户端签名，直接发回服务器端签名的方法
        /// </summary>
        /// <param name="dataToBeSigned"></param>
        /// <param name="dataToBeSignedType"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string dataToBeSigned, short dataToBeSignedType)
        {
            return "";
        }


        /// <summary>
        /// 通知控件生成一个随机数，随机数可以随脚本加入编码
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }



    }
}

/*
 * Wraps a COM certificate component behind the ArchiveFileBuilder overrides, calling it only by
 * member name through late-bound reflection. CAInit creates the component from a class ID, and it
 * must run before any member that reaches the device, because those members dereference
 * m_ClientObj; CAClose drops the reference again. VerifyDeviceStatus and AuthenticateWithPassword
 * run the same count, open and select sequence. AuthenticateWithPassword adds a modal password
 * prompt and guards signing and decryption, while the certificate queries use the plain check or
 * no check at all. Signatures are verified either through the component or through a web-service
 * proxy configured from application settings, and two builders assemble client-side script text
 * from string-table entries.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Web;
using System.IO;
using NorvoBex;
using FileSealing;

namespace AlvorioCaDctNetMain
{
    using StringTable = global::StringTable.StringTable;
    /// <summary>
    /// Only CAInit, CertInit and DataVerify catch exceptions. Every other device member lets
    /// reflection, conversion and null-result errors propagate to its caller.
    /// </summary>
    class CaCertificateClient : ArchiveFileBuilder
    {
        /// <summary>
        /// Set by CAInit and cleared by CAClose. Members are resolved by name at call time through
        /// InvokeMember, so a name the component lacks fails only at run time. While this is null,
        /// every GetType() call below throws NullReferenceException.
        /// </summary>
        private object m_ClientObj;
        /// <summary>
        /// GetProgID returns this same array instance, so a caller that writes into it changes what
        /// later calls return.
        /// </summary>
        private string[] m_strProgID;

        /// <summary>
        /// Every member carries NoInlining, which stops the JIT from inlining it, so each call
        /// keeps its own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaCertificateClient()
            : base()
        {
            this.m_strProgID = new string[2] { StringTable.Get(121052), "" };
        }

        #region 第一类 接口方法  直接调用证书方法
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return this.m_strProgID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int dwAlgID)
        {
            try
            {
                // The class ID is parsed from a string-table entry, and new Guid throws
                // FormatException if that entry is not a GUID. GetTypeFromCLSID returns a type
                // even for an unregistered ID, so a missing registration surfaces only from
                // CreateInstance. Both failures land in the catch below.
                Type myType = Type.GetTypeFromCLSID(new Guid(StringTable.Get(321244)));
                m_ClientObj = Activator.CreateInstance(myType);

                // 1 means the component was created. The catch returns 0, but only after showing
                // the exception text in a message box.
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only the reference is released and no component member is invoked, so any device
            // state opened earlier is left to the component. Device members throw
            // NullReferenceException until CAInit runs again.
            m_ClientObj = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int dwAlgID, string Serial, string UserName)
        {
            try
            {
                // Maps the bool to 1 or 0. Exceptions, including the NullReferenceException raised
                // when CAInit has not run, are shown in a message box and also yield 0.
                if (VerifyDeviceStatus())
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
        public bool AuthenticateWithPassword()
        {
            // 获得当前证书数量
            object count = m_ClientObj.GetType().InvokeMember(StringTable.Get(321320), BindingFlags.InvokeMethod, null, m_ClientObj, new object[1] { 2 });
            // The count member is invoked with argument 2. A zero count returns true at once and
            // skips the open, select and password steps. Convert.ToInt32 turns a null result into
            // 0, so a null count takes this path too.
            if (Convert.ToInt32(count) == 0) return true;

            //打开证书
            m_ClientObj.GetType().InvokeMember(StringTable.Get(321348), BindingFlags.InvokeMethod, null, m_ClientObj, null);
            // The value returned after the open step is later handed to the first selection
            // member. Only a negative value is rejected, so zero continues.
            object DevNums = m_ClientObj.GetType().InvokeMember(StringTable.Get(321378), BindingFlags.InvokeMethod, null, m_ClientObj, null);

            if (Convert.ToInt32(DevNums) < 0)
            {
                MessageBox.Show(StringTable.Get(321416));
                return false;
            }

            //选择证书
            object aid = m_ClientObj.GetType().InvokeMember(StringTable.Get(321438), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { DevNums });
            aid = m_ClientObj.GetType().InvokeMember(StringTable.Get(321478), BindingFlags.InvokeMethod, null, m_ClientObj, null);
            object rt = m_ClientObj.GetType().InvokeMember(StringTable.Get(321512), BindingFlags.InvokeMethod, null, m_ClientObj, null);
            // Any non-zero rt counts as a failed selection. The member from the open step is
            // invoked once more before false is returned.
            if (Convert.ToInt32(rt) != 0)
            {
                m_ClientObj.GetType().InvokeMember(StringTable.Get(321348), BindingFlags.InvokeMethod, null, m_ClientObj, null);
                return false;
            }


            // 输入密码
            frmPassWord f = new frmPassWord();
            // ShowDialog blocks until the form closes, so this needs an interactive desktop.
            // passText is read however the dialog was closed and goes to the component together
            // with argument 2.
            f.ShowDialog();
            String pwd = f.passText;
            object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(321532), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { 2, pwd });
            // The result is compared as text with string-table entry 4034, and only an exact match
            // counts as a correct password. A null result throws here. Any other result repeats
            // the open-step call, shows a message and returns false.
            if (res.ToString() == StringTable.Get(4034))
            {
                return true;
            }
            else
            {

                m_ClientObj.GetType().InvokeMember(StringTable.Get(321348), BindingFlags.InvokeMethod, null, m_ClientObj, null);
                MessageBox.Show(StringTable.Get(247294));
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool VerifyDeviceStatus()
        {
            // 获得当前证书数量
            object count = m_ClientObj.GetType().InvokeMember(StringTable.Get(321320), BindingFlags.InvokeMethod, null, m_ClientObj, new object[1] { 2 });
            // Runs the same count, open and select sequence as AuthenticateWithPassword, without
            // the password prompt. As there, a zero count returns true before any device work is
            // done.
            if (Convert.ToInt32(count) == 0) return true;

            //打开证书
            m_ClientObj.GetType().InvokeMember(StringTable.Get(321348), BindingFlags.InvokeMethod, null, m_ClientObj, null);
            object DevNums = m_ClientObj.GetType().InvokeMember(StringTable.Get(321378), BindingFlags.InvokeMethod, null, m_ClientObj, null);

            if (Convert.ToInt32(DevNums) < 0)
            {
                MessageBox.Show(StringTable.Get(321416));
                return false;
            }

            //选择证书
            object aid = m_ClientObj.GetType().InvokeMember(StringTable.Get(321438), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { DevNums });
            aid = m_ClientObj.GetType().InvokeMember(StringTable.Get(321478), BindingFlags.InvokeMethod, null, m_ClientObj, null);
            object rt = m_ClientObj.GetType().InvokeMember(StringTable.Get(321512), BindingFlags.InvokeMethod, null, m_ClientObj, null);
            if (Convert.ToInt32(rt) != 0)
            {

                // On a failed selection this path invokes one extra member before the open-step
                // member, a step AuthenticateWithPassword does not take.
                m_ClientObj.GetType().InvokeMember(StringTable.Get(321556), BindingFlags.InvokeMethod, null, m_ClientObj, null);
                m_ClientObj.GetType().InvokeMember(StringTable.Get(321348), BindingFlags.InvokeMethod, null, m_ClientObj, null);
                return false;
            }
            return true;

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // Fetches a certificate with the entry-321616 and 7 argument pair, which
            // GetCertUnitName, GetCertConext and SignData also use, then asks member 321652 for
            // item 3 of it. Unlike GetCertConext, no device check runs first.
            object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321616), 7 });
            object res1 = m_ClientObj.GetType().InvokeMember(StringTable.Get(321652), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { res, 3 });
            return res1.ToString();
        }

        /// <summary>
        /// 取得单位名称
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321616), 7 });
            // Uses the same certificate fetch as GetCertSN, followed by a four-argument lookup:
            // the certificate, 1, a string-table entry and 0. The result is converted to text, so
            // a null result throws NullReferenceException.
            object res1 = m_ClientObj.GetType().InvokeMember(StringTable.Get(321702), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { res, 1, StringTable.Get(321740), 0 });
            return res1.ToString();
        }

        /// <summary>
        /// 取得证书有效期
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Uses the other certificate pair (entry 321760 with 8), as GetCertEncrypt does, and
            // reads item 6 through the same member GetCertSN uses.
            object res2 = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321760), 8 });
            object res1 = m_ClientObj.GetType().InvokeMember(StringTable.Get(321652), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { res2, 6 });
            // Substring(14, 9) needs the text to be at least 23 characters long, or it throws
            // ArgumentOutOfRangeException. The nine characters are then split 5, 2 and 2 with
            // dashes: ABCDEFGHI becomes ABCDE-FG-HI.
            string tmp = res1.ToString().Substring(14, 9);
            return tmp.Substring(0, 5) + '-' + tmp.Substring(5, 2) + '-' + tmp.Substring(7, 2);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string USBCode)
        {
            // Returns a fixed string-table entry without touching the component, so it works even
            // before CAInit.
            return StringTable.Get(321796);
        }

        /// <summary>
        /// 获取当前签名证书
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // The device check's result is not examined, so the fetch below runs even when the
            // check reports false. The whole certificate text is returned, not one item of it.
            VerifyDeviceStatus();
            object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321616), 7 });
            return res.ToString();
        }

        /// <summary>
        /// Base64签名值
        /// </summary>
        /// <param name="strToSignText"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string strToSignText, short iCharset)
        {
            // The password check runs on every call. Failure is reported only as an empty string.
            if (!AuthenticateWithPassword()) return "";
            object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321616), 7 });
            //Base64编码
            object resbase64 = m_ClientObj.GetType().InvokeMember(StringTable.Get(322064), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { strToSignText });

            // The text to sign has first gone through member 322064. It is now signed together
            // with the certificate, argument 4 and the first string-table argument, and the
            // component's result is returned as text.
            object res2 = m_ClientObj.GetType().InvokeMember(StringTable.Get(322102), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321616), 4, res, resbase64 });
            return res2.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string strSigned, string strSignText, string strOrgText, short iInCharset, string strKeyContainerName, short iKeySpec, short iCharset)
        {
            try
            {
                // The signing certificate and the signed data are passed in that order. A second
                // member pulls a value out of the result, and that value must equal strSigned
                // exactly (ordinal, case-sensitive) for entry 3930 to be returned.
                object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(322134), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { strSignText, strOrgText });

                string sCertSN = m_ClientObj.GetType().InvokeMember(StringTable.Get(322170), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { res }).ToString();
                if (sCertSN.Equals(strSigned))
                {
                    return StringTable.Get(3930);
                }
                else
                {
                    return StringTable.Get(4034);
                }
            }
            catch
            {
                // Any exception, including one from a null result or an uninitialised component,
                // returns the same entry 4034 as a mismatch.
                return StringTable.Get(4034);
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string strSigned, string strSignText, string strOrgText)
        {
            // The URL and both request identifiers come from application settings, and a missing
            // key yields null.
            string strWebserviceUrl = System.Configuration.ConfigurationManager.AppSettings[StringTable.Get(122130)];
            string strAppID = System.Configuration.ConfigurationManager.AppSettings[StringTable.Get(322208)];
            string strOperator = System.Configuration.ConfigurationManager.AppSettings[StringTable.Get(322238)];


            AGWService svs = new AGWService();
            svs.Url = strWebserviceUrl;

            P7VerifyReq req = new P7VerifyReq();
            req.appID = strAppID;
            req.operID = strOperator;
            req.sigCert = strSignText;
            req.signedData = strOrgText;
            P7VerifyResp res = new P7VerifyResp();
            // strSignText fills sigCert and strOrgText fills signedData. The response's orgData is
            // then compared with strSigned.
            res = svs.WS_P7Verify(req);

            // Entry 4034 comes back only when result is 0 and orgData matches exactly; any other
            // outcome gives 3930. Nothing is caught here, so a failing service call or a null
            // response throws to the caller.
            if (res.result == 0 && res.orgData == strSigned)
            {
                return StringTable.Get(4034);
            }
            else
            {
                return StringTable.Get(3930);
            }
        }

        /// <summary>
        /// 取得加密证书
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Runs the same unchecked device check as GetCertConext, then returns the whole
            // certificate for the entry-321760 and 8 pair.
            VerifyDeviceStatus();
            object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321760), 8 });
            return res.ToString();
        }

        /// <summary>
        /// 获取会话密钥
        /// </summary>
        /// <param name="pkcs8PriKeyEXPPath"></param>
        /// <param name="rsaPubKeyEXPCertPath"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string pkcs8PriKeyEXPPath, string rsaPubKeyEXPCertPath)
        {
            string result;
            // Picks the key source. If a file exists at rsaPubKeyEXPCertPath its text is used;
            // otherwise the certificate is read from the device. Both branches log a string-table
            // message, run the device check without examining it, and call member 322298 with 101.
            if (File.Exists(rsaPubKeyEXPCertPath))
            {
                WriteWebLog(StringTable.Get(322270));

                // Every occurrence of four string-table entries is removed from the file text, in
                // this order, and the remainder is passed on as a single string. File.ReadAllText
                // throws if the file disappears after the Exists check.
                string token = File.ReadAllText(rsaPubKeyEXPCertPath).Replace(StringTable.Get(7252), "").Replace(StringTable.Get(7310), "");
                token = token.Replace(StringTable.Get(10274), "");
                token = token.Replace(StringTable.Get(10280), "");

                VerifyDeviceStatus();

                // The pkcs8PriKeyEXPPath string itself goes to member 322064. This method never
                // opens the file it names.
                object encodedData = m_ClientObj.GetType().InvokeMember(StringTable.Get(322064), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { pkcs8PriKeyEXPPath });
                object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(322298), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { token, 101, encodedData });
                result = res.ToString();
            }
            else
            {
                WriteWebLog(StringTable.Get(322346));

                VerifyDeviceStatus();
                object res2 = m_ClientObj.GetType().InvokeMember(StringTable.Get(321584), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321760), 8 });

                object encodedData = m_ClientObj.GetType().InvokeMember(StringTable.Get(322064), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { pkcs8PriKeyEXPPath });
                // The device certificate takes the place of the cleaned file text as the first
                // argument.
                object res = m_ClientObj.GetType().InvokeMember(StringTable.Get(322298), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { res2, 101, encodedData });
                result = res.ToString();
            }
            return result;
        }

        /// <summary>
        /// 会话密钥解密
        /// </summary>
        /// <param name="EncryptValue"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string EncryptValue)
        {
            // Like SignData, this requires the password check and returns an empty string when it
            // fails. The encrypted value is passed with the entry-321760 argument and 5.
            if (!AuthenticateWithPassword()) return "";
            object s = m_ClientObj.GetType().InvokeMember(StringTable.Get(322374), BindingFlags.InvokeMethod, null, m_ClientObj, new object[] { StringTable.Get(321760), 5, EncryptValue });
            return s.ToString();
        }
        #endregion

        #region 第二类  生成客户端脚本，当控件初始化的时候调用客户端脚本方法


        /// <summary>
        /// JavaScript源码
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string LastnowTime;
            // Built from the application path, two string-table entries and
            // DateTime.Now.Millisecond (0 to 999), so two requests can produce the same value.
            // HttpContext.Current is null outside an ASP.NET request, and this line then throws
            // NullReferenceException.
            LastnowTime = HttpContext.Current.Request.ApplicationPath + StringTable.Get(20692) + DateTime.Now.Millisecond + StringTable.Get(20732);
            // Each branch emits twenty lines, and only the first line embeds LastnowTime. The
            // branches share lines one to three, line twelve and the last seven; UseCustomLayOut
            // swaps lines four to eleven and line thirteen.
            if (UseCustomLayOut)
            {
                sb.AppendLine(StringTable.Get(322422) + LastnowTime + StringTable.Get(323224));
                sb.AppendLine(StringTable.Get(323740));
                sb.AppendLine(StringTable.Get(324604));
                sb.AppendLine(StringTable.Get(324752));
                sb.AppendLine(StringTable.Get(325168));
                sb.AppendLine(StringTable.Get(325594));
                sb.AppendLine(StringTable.Get(325906));
                sb.AppendLine(StringTable.Get(326216));
                sb.AppendLine(StringTable.Get(326484));
                sb.AppendLine(StringTable.Get(326904));
                sb.AppendLine(StringTable.Get(327170));
                sb.AppendLine(StringTable.Get(83978));
                sb.AppendLine(StringTable.Get(327808));
                sb.AppendLine(StringTable.Get(328346));
                sb.AppendLine(StringTable.Get(328788));
                sb.AppendLine(StringTable.Get(329128));
                sb.AppendLine(StringTable.Get(329622));
                sb.AppendLine(StringTable.Get(330136));
                sb.AppendLine(StringTable.Get(330530));
                sb.AppendLine(StringTable.Get(330896));
            }
            else
            {
                sb.AppendLine(StringTable.Get(322422) + LastnowTime + StringTable.Get(323224));
                sb.AppendLine(StringTable.Get(323740));
                sb.AppendLine(StringTable.Get(324604));
                sb.AppendLine(StringTable.Get(331210));
                sb.AppendLine(StringTable.Get(331702));
                sb.AppendLine(StringTable.Get(332204));
                sb.AppendLine(StringTable.Get(332606));
                sb.AppendLine(StringTable.Get(333008));
                sb.AppendLine(StringTable.Get(333366));
                sb.AppendLine(StringTable.Get(333862));
                sb.AppendLine(StringTable.Get(334204));
                sb.AppendLine(StringTable.Get(83978));
                sb.AppendLine(StringTable.Get(334920));
                sb.AppendLine(StringTable.Get(328346));
                sb.AppendLine(StringTable.Get(328788));
                sb.AppendLine(StringTable.Get(329128));
                sb.AppendLine(StringTable.Get(329622));
                sb.AppendLine(StringTable.Get(330136));
                sb.AppendLine(StringTable.Get(330530));
                sb.AppendLine(StringTable.Get(330896));
            }

            return sb;
        }



        /// <summary>
        /// 生成页面上要调用的JavaScript源码，调用HTML生成的JS文件
        /// </summary>
        /// <returns></returns>


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Emits two fixed lines that do not depend on UseCustomLayOut or on the current
            // request.
            sb.AppendLine(StringTable.Get(335600));
            sb.AppendLine(StringTable.Get(79006));
            return sb;

        }
        #endregion

        #region 预留接口

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed string-table entry and makes no device call, so it is valid before
            // CAInit.
            return StringTable.Get(20550);
        }

		#endregion





        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            return sb;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string strSigned, string strSignText, string strOrgText)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string strToSignText, short iCharset)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int size)
        {
            return "";
        }


    }
}

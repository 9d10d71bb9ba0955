/*
 * Wraps a COM signing control behind the overridable operations of ArchiveFileBuilder. CAInit
 * creates the control from a fixed class ID, stores it in signControl, and every control member is
 * then called late-bound through Type.InvokeMember by a name taken from the string table. CAInit
 * has to succeed before any method that touches signControl, and after CAClose those methods throw
 * a NullReferenceException until CAInit runs again. The certificate and key methods follow part or
 * all of one path: GetCertificateInfo asks the control for the user's pick and cuts out a
 * container name, QueryCertField turns that name into base64 certificate text, and ReadCertValue
 * reads one attribute from that text. The remaining members return page script built line by line,
 * fixed values or empty results.
 */
using System;
using System.Text;
using System.Windows.Forms; 
using System.IO;
using System.Reflection; 
using System.Runtime.InteropServices;
using System.Management;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace CertificateBridge5
{
    //标准密码模块，用于数字签名、验签、加密解密
    class CertificateClient3 : FileSealing.ArchiveFileBuilder
    {
        #region 变量

        /// <summary>
        /// Late-bound instance of the COM control; null until CAInit succeeds and again after
        /// CAClose, and every InvokeMember call below dereferences it without a null check.
        /// </summary>
        object signControl = null;
        /// <summary>
        /// Filled once by the constructor and handed out as the same array by GetProgID.
        /// </summary>
        string[] progIds = null;
        #endregion


        #region 初始化各个变量

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateClient3()
        {
            // Two program IDs read from the string table; the array is created only here, so a
            // change a caller makes to the array GetProgID returns is seen by every later caller.
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(390870), StringTable.StringTable.AxCC7KspBA(390936) };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Creates the control and reports the outcome as an int: 1 when signControl is set, 0
        /// after showing the exception message; the argument d is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int d)
        {
            try
            {
                // A malformed GUID string throws FormatException and an unregistered class makes
                // CreateInstance throw; both end in the catch below, leaving signControl
                // unchanged.
                Type Type = System.Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(361028)/*"16CA8DEA-AF8F-4a3a-A8F1-15B4BB3E0EAE"*/));
                signControl = Activator.CreateInstance(Type);
                return 1;
            }
            catch (Exception e)
            {
                // MessageBox.Show blocks the calling thread until the user closes the box, so a
                // failed init holds up the caller until then.
                MessageBox.Show(e.Message);
                return 0;
            }

        }

    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Drops the reference only, without calling any control member; any later call that
            // needs signControl throws until CAInit runs again.
            signControl = null;
        }


        /// <summary>
        /// Returns 1 without touching the control or reading d, p or szPin, so a 1 here says
        /// nothing about the PIN or the certificate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int d, string p, string szPin)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }


        //获取用户选择的证书容器名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCertificateInfo()
        {
            // Asks the control for the user's certificate choice, keeps the part of the text reply
            // before the end marker, then returns everything after the two-character separator in
            // that part.
            object strProperty;
            strProperty = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108048)/*"SelCertInfo"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { }); //用方法调用的方式获得证书，会弹出界面
            // If the reply has no end marker, IndexOf gives -1 and the Substring below throws
            // ArgumentOutOfRangeException, which this method does not catch.
            int xx = strProperty.ToString().IndexOf(StringTable.StringTable.AxCC7KspBA(108082)/*"-----"*/);
            string ss = strProperty.ToString().Substring(0, xx);//选择用户后返回用户的证书
            // With a prefix of length 5 and the separator found at index 1, the start is 1 + 2 = 3
            // and the length 5 - 1 - 2 = 2, leaving the last two characters as the container name.
            string ssContainer = ss.Substring(ss.IndexOf(StringTable.StringTable.AxCC7KspBA(209392)/*"::"*/) + 2, ss.Length - ss.IndexOf(StringTable.StringTable.AxCC7KspBA(209392)/*"::"*/) - 2);//截取证书容器名
            return ssContainer;
        }

        //获取用户选取的证书某项参数值
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string QueryCertField(string ssContainer, string pszTag)
        {   
            // Tags are matched by string value: the first and third tags each map to one control
            // getter, the second calls both, and any other tag yields an empty string; a null
            // reply from the control makes ToString throw.
            if (pszTag == StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/)
            {
                object str = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108092)/*"GetCertWidthContainer"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssContainer });
                return str.ToString();
            }

            if (pszTag == StringTable.StringTable.AxCC7KspBA(3930)/*"SignCert"*/)
            {
                // This tag queries both getters for the same container, and the value returned is
                // the first getter's.
                object str1 = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108092)/*"GetCertWidthContainer"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssContainer });
                object str2 = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108324)/*"GetCertWidthContainerEx"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssContainer });
                if (str1 != str2)//如果两者不相等,获取的为加密证书
                {
                    return str1.ToString();
                }
                else//相等为单证书
                {
                    return str1.ToString();
                }
            }
            // Only this last test has an else, so a tag not matched by any of the three tests
            // falls through to the empty result, which the callers below read as a cue to try
            // their second tag.
            if (pszTag == StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/)
            {
                object str = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108324)/*"GetCertWidthContainerEx"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssContainer });
                return str.ToString();
            }
            else
            {
                return "";
            }
        }

        //获取证书属性值
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadCertValue(string cer_b64, string szTag)
        {

            // The serial-number tag gets a fallback chain over three attribute names and returns
            // the first non-empty reply; the third reply is returned even when it is empty.
            if (szTag == StringTable.StringTable.AxCC7KspBA(361104)/*"CertSN"*/)
            {
                object cert_attr = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361112)/*"GetCertValue"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { cer_b64, StringTable.StringTable.AxCC7KspBA(361156)/*"SN"*/ });
                if (cert_attr.ToString() != "")
                {
                    return cert_attr.ToString();
                }
                else
                {
                    cert_attr = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361112)/*"GetCertValue"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { cer_b64, StringTable.StringTable.AxCC7KspBA(361190)/*"CertSN"*/ });
                    if (cert_attr.ToString() != "")
                    {
                        return cert_attr.ToString();
                    }
                    else
                    {
                        cert_attr = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361112)/*"GetCertValue"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { cer_b64, StringTable.StringTable.AxCC7KspBA(361232)/*"SerialNumber"*/ });
                        return cert_attr.ToString();
                    }
                }
            }
            else
            {
                // Every other tag is passed through unchanged as the attribute name, so its
                // meaning is whatever the control gives that name.
                object cert_attr = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132)/*"GetCertInfo"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { cer_b64, szTag });

                return cert_attr.ToString();
            }
        }


        /// <summary>
        /// Selects a certificate, prefers the text from the first tag and falls back to the second
        /// when that is empty, then reads one attribute from the chosen base64 text;
        /// GetCertUnitName, GetCertValidDate and GetCertDN repeat these steps with a different
        /// attribute tag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            string ssContainer = GetCertificateInfo();
            string signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            // If the second query is also empty, ReadCertValue is handed an empty certificate
            // string.
            if (signCert == "")
            {
                signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/); ;
            }
            // ReadCertValue compares this tag with its serial-number tag to choose between the
            // fallback chain and the single attribute call.
            return ReadCertValue(signCert, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
        }

        //颁发者公共名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // Same selection and fallback as GetCertSN; only the attribute tag passed to
            // ReadCertValue differs.
            string ssContainer = GetCertificateInfo();
            string signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            if (signCert == "")
            {
                signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            }
            return ReadCertValue(signCert, StringTable.StringTable.AxCC7KspBA(361280)/*"CertIssuerCommonName"*/);
        }

        //证书有效期
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Each call goes through GetCertificateInfo again, so reading several attributes
            // repeats the selection call once per attribute.
            string ssContainer = GetCertificateInfo();
            string signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            if (signCert == "")
            {
                signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            }
            return ReadCertValue(signCert, StringTable.StringTable.AxCC7KspBA(361288)/*"ValidaDate"*/);
        }

        //主题公共名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string certTag)
        {
            // certTag is not read; the attribute requested is fixed by the table entry passed to
            // ReadCertValue.
            string ssContainer = GetCertificateInfo();
            string signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            if (signCert == "")
            {
                signCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            }
            return ReadCertValue(signCert, StringTable.StringTable.AxCC7KspBA(361296)/*"CertSubjectCommonName"*/);
        }

        //用于取证书内容
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Returns the base64 certificate text itself, using the same tag order as the
            // attribute getters, or an empty string when both tags give nothing.
            string ssContainer = GetCertificateInfo();
            string x509Cert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            if (x509Cert == "")
            {
                x509Cert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            }
            return x509Cert;
        }

        //签名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string source, short nSignInputType)
        {
            // Signs with the key in the selected container; the control receives only the
            // container name and source, and nSignInputType is not passed on.
            string ssContainer = GetCertificateInfo();

            object b64_SignValue;
            b64_SignValue = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108200)/*"Sign"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssContainer, source });
            // An empty signature is replaced by a fixed string-table value, so on failure callers
            // see that value rather than an empty string.
            if (b64_SignValue.ToString() == "")
            {
                return StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/;
            }
            return b64_SignValue.ToString();
        }

        //验证签名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string signedMessage, string original, string cert, short nSignInputType, string v3, short nFlag, short v4)
        {
            // Looks up the certificate under one tag for the selected container and hands it to
            // the control together with signedMessage and cert; original and the remaining
            // parameters are not passed.
            string ssContainer = GetCertificateInfo();
            string ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            object strStatus;
            strStatus = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108228)/*"Verify"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssCert, signedMessage, cert });
            // The reply is compared as text, case-sensitively, with a fixed table value; a match
            // returns one fixed value and anything else another, so the caller gets a status word
            // rather than a boolean.
            if (strStatus.ToString() == StringTable.StringTable.AxCC7KspBA(361304)/*"True"*/)
            {
                return StringTable.StringTable.AxCC7KspBA(3930)/*"SignCert"*/;
            }
            else
            {
                return StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/;
            }
        }

        //获取用于加密的证书
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Same lookup and fallback as GetCertConext, so both methods return the same text for
            // the same selection.
            string ssContainer = GetCertificateInfo();
            string ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            if (ssCert == "")
            {
                ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            }
            return ssCert;
        }


        //使用RSA加密算法对对称密钥进行封装
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string domainCer, string szFilePath)
        {
            // Takes the recipient certificate from a PEM file when szFilePath names an existing
            // file, otherwise from the user's selected container; both branches then set
            // ServerVersion from that certificate, wrap domainCer with it and show the control's
            // status code.
            if (File.Exists(szFilePath))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(361316)/*"路径"*/);
                // Only the header and footer markers are removed; line breaks and surrounding
                // whitespace stay in the text handed to the control.
                string gjgwcert = File.ReadAllText(szFilePath).Replace(StringTable.StringTable.AxCC7KspBA(7252)/*"-----BEGIN CERTIFICATE-----"*/, "").Replace(StringTable.StringTable.AxCC7KspBA(7310)/*"-----END CERTIFICATE-----"*/, "");
                // The attribute read here chooses the ServerVersion value: a match with the fixed
                // table value sends 1026, and any other reply sends 8194.
                string gjgwcert1 = ReadCertValue(gjgwcert, StringTable.StringTable.AxCC7KspBA(348796)/*"SignCert"*/);
                if (gjgwcert1 == StringTable.StringTable.AxCC7KspBA(90964)/*"huanan"*/)
                {//判断是否是华南
                    signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361346)/*"ServerVersion"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { 1026 });
                }
                else
                {
                    signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361346)/*"ServerVersion"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { 8194 });
                }

                object j;
                j = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361390)/*"EncryptSessionKey"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { gjgwcert, domainCer });
                // GetCrtpEx is read after the encrypt call, and its value is shown in a modal box
                // on every call, whatever the outcome, before the wrapped key is returned.
                object k = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361424)/*"GetCrtpEx"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { });
                MessageBox.Show(StringTable.StringTable.AxCC7KspBA(361468)/*"签名报错，错误代码：" */+ k.ToString());
                return j.ToString();
            }
            else
            {

                // This branch logs a different marker from the file branch, so the log shows which
                // source supplied the certificate.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(361482)/*"证书"*/);
                string ssContainer = GetCertificateInfo();
                string ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
                if (ssCert == "")
                {
                    ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
                }
                string gjgwcert1 = ReadCertValue(ssCert, StringTable.StringTable.AxCC7KspBA(348796)/*"SignCert"*/);
                if (gjgwcert1 == StringTable.StringTable.AxCC7KspBA(90964)/*"huanan"*/)
                {
                    signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361346)/*"ServerVersion"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { 1026 });
                }
                else
                {
                    signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361346)/*"ServerVersion"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { 8194 });
                }

                object j;
                // Same argument order as the file branch: the recipient certificate first,
                // domainCer second.
                j = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361390)/*"EncryptSessionKey"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssCert, domainCer });
                object k = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361424)/*"GetCrtpEx"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { });
                MessageBox.Show(StringTable.StringTable.AxCC7KspBA(361468)/*"签名报错，错误代码：" */+ k.ToString());
                return j.ToString();
            }
        }

        //使用RSA算法私钥进行解封
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encryptedSk)
        {
            // Picks ServerVersion from the selected certificate exactly as GetEncryptSK does, then
            // unwraps encryptedSk with the container's key; the control receives the container
            // name, not the certificate.
            string ssContainer = GetCertificateInfo();
            string ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(20550)/*"SignCertEx"*/);
            if (ssCert == "")
            {
                ssCert = QueryCertField(ssContainer, StringTable.StringTable.AxCC7KspBA(4034)/*"ExchangeCert"*/);
            }
            string gjgwcert1 = ReadCertValue(ssCert, StringTable.StringTable.AxCC7KspBA(348796)/*"SignCert"*/);
            if (gjgwcert1 == StringTable.StringTable.AxCC7KspBA(90964)/*"huanan"*/)
            {
                signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361346)/*"ServerVersion"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { 1026 });
            }
            else
            {
                signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361346)/*"ServerVersion"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { 8194 });
            }
            object k;
            // The reply is converted to a string at once, so a null reply throws here rather than
            // at the return.
            k = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361512)/*"DecryptSessionKey"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { ssContainer, encryptedSk }).ToString();
            object k2 = signControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(361424)/*"GetCrtpEx"*/, System.Reflection.BindingFlags.InvokeMethod, null, signControl, new object[] { });
            // As in GetEncryptSK, the status code is shown in a modal box on every call.
            MessageBox.Show(StringTable.StringTable.AxCC7KspBA(361468)/*"签名报错，错误代码：" */+ k2.ToString());
            return k.ToString();
        }
        #endregion

        #region 引用JS是否取服务器自定义

        //引用JS是否取服务器自定义
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // Builds page script line by line; UseCustomLayOut picks one of two variants with the
            // same structure that differ on the cancel paths, where the default variant calls
            // nLshX(0) and the custom one only returns.
            StringBuilder s = new StringBuilder();
            if (UseCustomLayOut)
            {
                // The script calls methods on eWebObj, which the markup from EpClientObj binds to
                // the page control, so this script needs that markup on the page for eWebObj to
                // exist.
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(361546)/*"//文档左上角标识LSH=[nonece]#TNAME=[gh]#@Fid=99#Sign=[sign]#PicRect=[Fill,480,10,10,190,100,BMP,2,no]*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(362364)/*"var psr = function(){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(363218)/*"    var sr = [1];//Sr[0]是识别码，1为"数字全文批注"，2为"客户端签章绘制",3为"客户端签章仅获取坐标"，4为"客户端块签章"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(363390)/*"    oHld.C = oHld.C || [];//批注接口签章坐标信息保存数组"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(364348)/*"    oHld.S = oHld.S || [];//签章接口签章坐标信息保存数组"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(365304)/*"    var sTName=eWebObj.GetSignName();//控件签章名称"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(366194)/*"    if(sTName=="无签名"){    "*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(225612)/*"        sTName=Prompt();"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(367084));
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(368002)/*"            return;"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(368220)/*"        }"*/);
                // Mode 3 is set before sLShowSign is called; the first '|' field of its reply is
                // parsed as a base-10 number, and 0 ends the function.
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(369170)/*"        sr[0]=3;eWebObj.sLShowSignObj(nonece);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(370004)/*"        sr=parseInt((""+eWebObj.sLShowSign(nonece,sr)).split('|')[0],10);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(370870)/*"        if(sr===0){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(371980)/*"            return;"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(372972)/*"        }"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(374200)/*"    }else{//if(sTName=="无签名，如聚合OCX请返回0，否则将在提示后损坏"){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(375502)/*"        sr[0]=2;sr=parseInt((""+eWebObj.sLShowSign(nonece,sr)).split('|')[0],10);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(357038)/*"    } "*/);
            }

            else
            {

                // Default variant: the same lines as above apart from the mode-list comment and
                // the nLshX(0) calls on the cancel paths.
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(361546)/*"//文档左上角标识LSH=[nonece]#TNAME=[gh]#@Fid=99#Sign=[sign]#PicRect=[Fill,480,10,10,190,100,BMP,2,no]*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(362364)/*"var psr = function(){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(376984)/*"    var sr = [1];//Sr[0]是识别码，1为"数字全文批注"，2为"客户端签章绘制",3为"客户端签章仅获取坐标" */);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(377182)/*"    oHld.C = oHld.C || [];//批注接口签章坐标信息保存数组"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(378214)/*"    oHld.S = oHld.S || [];//签章接口签章坐标信息保存数组  "*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(379242)/*"    var sTName=eWebObj.GetSignName();//控件签章名称  "*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(380216)/*"    if(sTName=="无签名"){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(381194)/*"        sTName=Prompt();"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(381628));
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(382626)/*"            nLshX(0);return;"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(382926)/*"        }"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(383952)/*"        sr[0]=3;eWebObj.sLShowSignObj(nonece);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(384812)/*"        sr=parseInt((""+eWebObj.sLShowSign(nonece,sr)).split('|')[0],10);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(385822)/*"        if(sr===0){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(386932)/*"           nLshX(0);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(372972)/*"        }"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(387952)/*"    }else{//if(sTName=="无签名"){"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(389252)/*"        sr[0]=2;sr=parseInt((""+eWebObj.sLShowSign(nonece,sr)).split('|')[0],10);"*/);
                s.AppendLine(StringTable.StringTable.AxCC7KspBA(357038)/*"    }"*/);
            }

            return s;
        }
        #endregion
        #region 服务器客户端验签相关

        //返回一个AxdName，用于判断用户是否需要安装ActiveX
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // An empty name is returned, so callers deciding whether to install the control have
            // no name to check.
            return "";
        }

        //签名证书类型（"ExchangeCert"|"SignCert"）
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns the same table entry that QueryCertField accepts as its both-getters tag and
            // that DataVerify returns on a match.
            return StringTable.StringTable.AxCC7KspBA(3930)/*"SignCert"*/;
        }

        //返回安装证书控件的代码
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            // Three lines appended in order; the last assigns pWebSSActiveXCtrl to eWebObj, the
            // variable the EpClientJS script calls into.
            StringBuilder stb = new StringBuilder();
            stb.AppendLine(StringTable.StringTable.AxCC7KspBA(390660)/*"document.writeln("*/);
            stb.AppendLine(StringTable.StringTable.AxCC7KspBA(349260));
            stb.AppendLine(StringTable.StringTable.AxCC7KspBA(349474)/*" var eWebObj=pWebSSActiveXCtrl;"*/);
            return stb;
        }

        //返回安装证书控件的代码(JavaScript类型)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder, so no script is produced for this variant.
            StringBuilder stb = new StringBuilder();
            return stb;
        }
        #region 不常用的接口

        //服务器端证书
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // This member and the server-side members below return an empty string without using
            // their arguments, so callers receive no certificate, signature, verification result
            // or random data.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string source, string signCert, string signvalue)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string source, string signCert, string signvalue)
        {
            return "";
        }
        //服务器端签名
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string source, short signType)
        {
            return "";
        }

        //返回服务器的一个随机数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int RandomDataLen)
        {
            // RandomDataLen is ignored; the result is empty for every length, including zero or
            // negative.
            return "";
        }
        #endregion

        #endregion
    }
}

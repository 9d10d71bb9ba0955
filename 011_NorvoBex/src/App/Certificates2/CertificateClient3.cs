/*
 * Wraps a COM certificate component behind the ArchiveFileBuilder overrides for reading
 * certificate data, signing, verifying and session-key handling. CAInit creates the component by
 * CLSID, and every later call reaches it through late-bound InvokeMember. Certificate reads go
 * through FetchCertInfo, which fills the shared certFields array that the getters then index. Some
 * getters read certFields without refreshing it, so they depend on an earlier load. Server-side
 * verification instead loads a plugin assembly from disk and drives its methods by reflection,
 * using an app setting for host and port.
 */
using System;
using System.Reflection;
using System.Management;//要添加对System.Management.dll 的引用
using System.IO;
using System.Text;
using FileSealing;
using System.Configuration;

namespace App.Certificates2
{
    /// <summary>
    /// Every COM member name, GUID, separator, file name and result string used here is fetched
    /// from StringTable.StringTable.AxCC7KspBA by numeric key, so behaviour depends on that table's
    /// contents.
    /// </summary>
    class CertificateClient3 : ArchiveFileBuilder
    {
        public CertificateClient3()
            : base()
        {
            // Fills the two-element array that GetProgID hands out; caComponent starts null and
            // stays null until CAInit succeeds.
            progIds = new string[2] { StringTable.StringTable.AxCC7KspBA(221668), StringTable.StringTable.AxCC7KspBA(221718) };
            caComponent = null;
        }

        /** 初始化组件
         * 
         * */
        private string[] progIds; // 支持的applet组件编号；
        /// <summary>
        /// Returns the field itself, not a copy, so a caller that writes into the array changes
        /// what later calls see.
        /// </summary>
        public override string[] GetProgID() { return progIds; }

        private object caComponent;
        /// <summary>
        /// Resolves the COM class from a CLSID string and creates an instance, returning 1 on
        /// success. Any exception, such as a malformed GUID or an unregistered class, yields 0 and
        /// leaves caComponent as it was; while it is null, every later InvokeMember on it throws
        /// NullReferenceException.
        /// </summary>
        public override int CAInit(int d)
        {
            try
            {
                Type comType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(209272)));
                caComponent = Activator.CreateInstance(comType);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public override void CAClose()
        {
            // Only drops the reference; CAInit has to run again before any method that invokes the
            // component.
            caComponent = null;
        }

        private string certInfoText = "";
        /// <summary>
        /// Makes two calls in fixed order: the first passes d to the component, then a second,
        /// argument-less call returns the text that is parsed. The text is cut at the first table
        /// separator and only the section before it is split into certFields; if the separator is
        /// absent, the whole text is split. Callers index fields 0, 1 and 3, so text with fewer
        /// fields makes them throw IndexOutOfRangeException.
        /// </summary>
        public void FetchCertInfo(string d)
        {
            certInfoText = "";
            string info = "";

            caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(209348), BindingFlags.InvokeMethod,
                null, caComponent, new object[] { d });

            info = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108048), BindingFlags.InvokeMethod,
                            null, caComponent, null).ToString();

           string[] parts = info.Split(new string[] { StringTable.StringTable.AxCC7KspBA(108082) }, StringSplitOptions.None);
            certFields = parts[0].Split(new string[] { StringTable.StringTable.AxCC7KspBA(209392) }, StringSplitOptions.None);
        }
        /// <summary>
        /// Shared by all getters and replaced on each FetchCertInfo, so its contents reflect
        /// whichever of the two Load methods ran last.
        /// </summary>
        private string[] certFields;

        /// <summary>
        /// Refreshes certFields with one selector string; LoadCertificateEncryptInfo below passes a
        /// different one.
        /// </summary>
        public void LoadCertificateInfo()
        {
            FetchCertInfo(StringTable.StringTable.AxCC7KspBA(209400));

        }

        public void LoadCertificateEncryptInfo()
        {
            FetchCertInfo(StringTable.StringTable.AxCC7KspBA(209412));
        }

        public override int CertInit(int d, string certId, string cert)
        {
            try
            {

                return 1;
            }
            catch (Exception)
            { return 0; }
        }

        #region 读取证书数据
        /// <summary>
        /// 获取用户证书的序列号。
        /// </summary>  
        public override string GetCertSN()
        {
            // Reloads before reading, so the serial number is field 0 of this selector's data,
            // never stale data from an encryption load.
            LoadCertificateInfo();
            return certFields[0];
        }

        /// <summary>
        /// 获取用户证书中的使用者单位。
        /// </summary>
        public override string GetCertUnitName()
        {
            LoadCertificateEncryptInfo();
            string subject = certFields[1];
            // Field 1 of the encryption data is cut between two markers: start lies three
            // characters past the last occurrence of the first marker, and the end is the last
            // occurrence of the second. For example, first marker at index 10 and second at 25
            // give start 13 and a 12-character result. A missing first marker gives start 2; a
            // second marker that is missing or lies before start makes Substring throw
            // ArgumentOutOfRangeException.
            int start = subject.LastIndexOf(StringTable.StringTable.AxCC7KspBA(141160)) + 3;
            return subject.Substring(start, subject.LastIndexOf(StringTable.StringTable.AxCC7KspBA(209450)) - start);
        }

        public override string GetCertValidDate()
        {
            // Does not reload certFields, so it uses field 0 from whichever load ran last and
            // throws if none has run; 16 is passed to the component as the second argument.
            return caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132),
                BindingFlags.InvokeMethod, null, caComponent, new object[] { certFields[0], 16 }).ToString();
        }

        /// <summary>
        /// 获取证书DN值，可取值有："C","ST","L","O","E","OU","CN"。
        /// </summary>
        /// <param name="dn"></param>
        /// <returns></returns>
        public override string GetCertDN(string dn)
        {
            // Same component method and field as GetCertValidDate, with 5 as the second argument,
            // and it likewise relies on an earlier load.
            return caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132),
                BindingFlags.InvokeMethod, null, caComponent, new object[] { certFields[0], 5 }).ToString();
        }

        /// <summary>
        /// 获取用户证书
        /// </summary>
        /// <returns></returns>
        public override string GetCertConext()
        {
            // Reloads with the first selector and returns field 3 of that data.
            LoadCertificateInfo();

            return certFields[3];
        }
        #endregion

        #region 签名验证
        public override string SignData(string Key, short Type)
        {
            // The call with argument 0 runs first on the same instance; the signing call then
            // receives an empty string and Key, and its result is returned as text.
            caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(209462),
                BindingFlags.InvokeMethod,
                null, caComponent, new object[] { 0 });

            return caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(121228),
                BindingFlags.InvokeMethod,
                null, caComponent, new object[] { "", Key }).ToString();
        }

        /// <summary>
        /// 验证签名是否正确。
        /// </summary>
        /// <param name="cert">使用公钥加密的证书。</param>
        /// <param name="inSource">原文。</param> 
        /// <param name="inSign">签名值。</param>
        /// <param name="inCertType">签名方式 0:ASN,1:PKCS1 默认为ASN方式。</param>  
        /// <param name="inMDAlgorithm">0:SHA,1:MD2,2:MD5 默认为SHA算法。</param>
        /// <param name="inPadding">1:与无签名原文签名时不带原文,0:带原文。</param>
        /// <param name="inCharset">1:UTF_8,0:GBK。</param>
        /// <returns></returns>
        public override string DataVerify(string cert, string inSource, string inSign, short inCertType, string inMDAlgorithm, short inPadding, short inCharset)
        {
            try
            {
                // The component is given inSign and cert. When its reply equals the table string
                // keyed 4034, the method returns the string keyed 3930; any other reply, or any
                // exception, returns the 4034 string.
                string verifyResult = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(209500), BindingFlags.InvokeMethod, null, caComponent, new object[] { inSign, cert }).ToString();
                if (verifyResult == StringTable.StringTable.AxCC7KspBA(4034)) return StringTable.StringTable.AxCC7KspBA(3930);
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch (Exception)
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }

        #region 插件dll中的反射部分
        private Type LoadPluginType()
        {
            string dllBasePath = "";
            // Inside a web request the base directory is mapped from a table virtual path;
            // otherwise the Windows Forms startup directory is used, and the file name is appended
            // by plain concatenation.
            if (System.Web.HttpContext.Current != null)
                dllBasePath = System.Web.HttpContext.Current.Server.MapPath(StringTable.StringTable.AxCC7KspBA(200624));
            else
                dllBasePath = System.Windows.Forms.Application.StartupPath;
            Assembly ass = null;
            try
            {
                ass = Assembly.LoadFile(dllBasePath + StringTable.StringTable.AxCC7KspBA(209552));
            }
            catch
            {
                // Any load failure is replaced by a new exception with a fixed message; the
                // original exception is not attached as inner.
                throw (new Exception(StringTable.StringTable.AxCC7KspBA(209614)));
            }

            // Assembly.GetType returns null for a missing type, which is turned into an exception
            // here instead of failing later at CreateInstance.
            Type type = ass.GetType(StringTable.StringTable.AxCC7KspBA(209724));
            if (type == null)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(209794));
            }
            return type;
        }

        #endregion

        /// <summary>
        /// 服务器端验证，调用此方法的前提是使用公钥方式加密的证书，
        /// 原先说的客户端需要把使用对方的证书制成pfx（用公钥加密的证书制作pfx是没有password的），然后将结果传到服务器验证的方法不可用。
        /// 客户端服务器端的加密方式一样。
        /// </summary>
        /// <param name="SignCert">使用公钥方式加密的证书</param>
        /// <param name="strPlainText">原文</param>
        /// <param name="strSignedMessage">签名值</param>
        /// <returns></returns>
        public override string DataVerifyOnServer(string SignCert, string strPlainText, string strSignedMessage)
        {
            try
            {
                Type type = LoadPluginType();
                object instance = Activator.CreateInstance(type);

                MethodInfo mi = null;
                mi = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209820));
                if (mi == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
                }

                // The setting holds host and port separated by a colon; for example "server:9000"
                // gives host "server" and port 9000, which are passed with a table string and 30
                // to the first plugin method. A missing setting or one without a colon throws
                // NullReferenceException or IndexOutOfRangeException, which neither catch below
                // handles, so it reaches the caller unchanged.
                string myHost = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(122130)];
                string[] mh = myHost.Split(':');
                object[] mp = new object[] { mh[0], Convert.ToInt32(mh[1]), StringTable.StringTable.AxCC7KspBA(209888), 30 };
                object intInit = mi.Invoke(instance, mp);

                //0表示未Init连接，需要注销成初始化状态，然后再连接Init。
                if (Convert.ToInt32(intInit) == 0)
                {
                    // Only a zero from the first call triggers this extra call with a table
                    // string; any other value goes straight to verification. A missing method is
                    // reported with the same message as the other lookups.
                    mi = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209928));
                    if (mi == null)
                    {
                        throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
                    }

                    mp = new object[] { StringTable.StringTable.AxCC7KspBA(170976) };
                    mi.Invoke(instance, mp);

                }

                // Only strSignedMessage reaches this method. A non-null result maps to the table
                // string keyed 4034 and null maps to the one keyed 3930.
                mi = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209966));
                mp = new object[] { strSignedMessage };

                if (mi == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
                }
                object nstResult = mi.Invoke(instance, mp);
                if (nstResult != null)
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
                else
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // MethodInfo.Invoke wraps exceptions thrown inside plugin methods in
                // TargetInvocationException, so the inner message is the one that gets prefixed
                // and rethrown.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + ex.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Uses the inner message when one exists, otherwise the COM exception's own
                // message.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }
        #endregion


        #region 加密解密
        public override string GetCertEncrypt()
        {
            // Field 3 of the encryption selector's data, the same field GetEncryptSK falls back to
            // when no file exists.
            LoadCertificateEncryptInfo();

            return certFields[3];
        }

        public override string GetEncryptSK(string PubCert, string strDataFilePath)
        {
            string sessionkey = "";
            string pubCertEncrypt = "";
            // Both branches log a line of their own and then call the same component method with a
            // certificate text and PubCert. An existing file supplies that text after every
            // occurrence of two table strings is removed from it; otherwise field 3 of freshly
            // loaded encryption data is used.
            if (File.Exists(strDataFilePath))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(414538));
                pubCertEncrypt = File.ReadAllText(strDataFilePath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                sessionkey = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(210020),
               BindingFlags.InvokeMethod, null, caComponent, new object[] { pubCertEncrypt, PubCert }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(414570));
                LoadCertificateEncryptInfo();

                string sPubKeyEnc = certFields[3];

                sessionkey = caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(210020),
                BindingFlags.InvokeMethod, null, caComponent, new object[] { sPubKeyEnc, PubCert }).ToString();

            }


            return sessionkey;
        }

        public override string GetDecryptSK(string PriKey)
        {
            // certFields is refreshed first, so a failing read aborts before decryption, but the
            // component call itself receives only PriKey.
            LoadCertificateEncryptInfo();

            string sPriKeyEnc = certFields[3];

            return caComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(210062),
                BindingFlags.InvokeMethod, null, caComponent, new object[] { PriKey }).ToString();
        }
        #endregion


        public override StringBuilder EpClientJS()  //获取证书JS段
        {

            StringBuilder sbscript = new StringBuilder();
            // UseCustomLayOut, inherited from the base class, picks one of two line sequences.
            // Both start with the same entry, share their fourth and fifth entries and end with
            // the same seven; AppendLine puts each entry on its own line.
            if (UseCustomLayOut)
            {
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(125470));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(210104));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(210318));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(210774));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(210898));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(211030));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(414602));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(212062));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(212318));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(99630));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(99934));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(212574));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(212954));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(213296));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(213678));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(214080));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(214564));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(215068));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(215578));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(395502));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(216392));
            }
            else
            {
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(125470));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(216646));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(216858));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(210774));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(210898));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(217312));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(415070));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(218524));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(218872));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(105234));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(219222));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(219532));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(219992));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(220386));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(213678));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(214080));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(214564));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(215068));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(215578));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(395502));
                sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(216392));
            }
            return sbscript;
        }

        public override StringBuilder EpClientObj()  // 获取证书OBJ段
        {

            StringBuilder sbscript = new StringBuilder();
            // Three table lines, each ended by a newline, with no branching on layout.
            sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(221030));
            sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(221248));
            sbscript.AppendLine(StringTable.StringTable.AxCC7KspBA(221460));
            return sbscript;
        }

        public override StringBuilder EpClientJS4JS()  //获取证书JS段
        {
            StringBuilder sbscript = new StringBuilder();
            return sbscript;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            // Returns a fixed table string that does not depend on the component or on certificate
            // state.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string SignCert, string strPlainText, string strSignedMessage)
        {
            return "";
        }

        public override string SignDataOnServer(string Key, short Type)
        {
            return "";
        }

        public override string GetRandomData(int RandomLength)
        {
            return "";
        }
    }
}

/*
 * Wraps a COM control created from a CLSID and drives it only through late-bound InvokeMember
 * calls, to read certificate fields, sign and verify data, and encrypt or decrypt symmetric keys
 * for the FileSealing.ArchiveFileBuilder contract. CAInit must run first to fill CryptoObj. Until
 * then, or after CAClose, members that use the control throw, except DataVerify, which catches and
 * returns its failure string. Certificate reads go through GetCertVN2003, which asks the control
 * for one delimited string and keeps its split parts in zsList. Server-side verification loads a
 * separate assembly from disk and calls it by reflection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Web;
using System.Text;
using System.Configuration;

namespace App.Security
{
    using rf4x61f62MGwoGx8xhk;
    /// <summary>
    /// 通过COM控件获取证书信息的证书样式
    /// </summary>
    class ComCertificateProvider : FileSealing.ArchiveFileBuilder
    {

        /// <summary>
        /// Filled once by the constructor with two entries and handed out as-is by GetProgID.
        /// </summary>
        string[] progIds;           //控件的ProgID，共两个
        /// <summary>
        /// Null until CAInit succeeds and again after CAClose. It is typed as object, so every call
        /// on it is made by name through InvokeMember.
        /// </summary>
        object CryptoObj;           //控件1，获取证书可以用
        /// <summary>
        /// Raw delimited text from the last GetCertVN2003 call. It is kept only until it is split
        /// into zsList.
        /// </summary>
        string zsProperty;          //控件的返回值
        /// <summary>
        /// Parts of zsProperty in their original positions. Callers read indexes 0, 1 and 3, so the
        /// control's answer must have at least four parts, or an IndexOutOfRangeException follows.
        /// </summary>
        string[] zsList;

        /// <summary>
        /// 返回控件id
        /// </summary>
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        /// <param name="flag">版本号</param>
        public override int CAInit(int flag)
        {
            try
            {
                // Builds the Guid from a StringTable entry and resolves the COM class. A malformed
                // Guid string throws inside the try and ends as a return of 0.
                System.Type MyDotNetTypeObj = System.Type.GetTypeFromCLSID(new Guid(StringTable.AxCC7KspBA(209272)));
                // Creates a fresh instance, so calling CAInit again replaces any earlier control
                // held in CryptoObj.
                CryptoObj = Activator.CreateInstance(MyDotNetTypeObj) as object;

                // 1 means CryptoObj now holds a live instance. Any exception from parsing, lookup
                // or activation is swallowed and reported as 0.
                return 1;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// 控件释放
        /// </summary>
        public override void CAClose()
        {
            // Only drops the reference. Any later call that uses CryptoObj throws
            // NullReferenceException until CAInit runs again.
            CryptoObj = null;
        }

        #region Relation Functions

        /// <summary>
        /// 证书获取通用模型
        /// </summary>
        public void GetCertVN2003(string flag)
        {

            // Cleared first, so a throw in the calls below leaves it empty instead of holding the
            // previous certificate's text.
            zsProperty = "";

            // The first named method receives the caller's flag, which selects what the control
            // prepares. Its return value is ignored.
            CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(209348), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { flag });
            // The second named method takes no arguments and returns the prepared text. A null
            // return would fail at ToString.
            zsProperty = CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(108048), BindingFlags.InvokeMethod, null, CryptoObj, null).ToString();

            // StringSplitOptions.None keeps empty parts, so each field keeps its index even when a
            // value is blank. For example, "a||c|d" with "|" as the separator gives
            // {"a","","c","d"}, and index 3 is still "d".
            zsList = zsProperty.Split(new string[] { StringTable.AxCC7KspBA(209392) }, StringSplitOptions.None);
        }

        /// <summary>
        /// 证书列表获取语句
        /// </summary>
        public void LoadCertificateList()
        {
            // Differs from LoadCertificateDetails only in the flag string sent to the control, so
            // both overwrite the same zsList.
            GetCertVN2003(StringTable.AxCC7KspBA(209400));
        }

        /// <summary>
        /// 证书详细信息获取语句
        /// </summary>
        public void LoadCertificateDetails()
        {
            GetCertVN2003(StringTable.AxCC7KspBA(209412));
        }
        #endregion

        #region Cert Function

        /// <summary>
        /// 证书与容器初始化
        /// </summary>
        public override int CertInit(int gycontainer, string subString1, string subString2)
        {

            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取证书序列号
        /// </summary>
        public override string GetCertSN()
        {
            // Reloads the list on every call, so the serial number reflects the control's current
            // selection rather than a cached value.
            LoadCertificateList();
            return zsList[0];
        }

        /// <summary>
        /// 获取证书用户单位
        /// </summary>
        public override string GetCertUnitName()
        {
            LoadCertificateDetails();
            // Index 1 of the details load holds the text that the unit name is cut from.
            string CertUnitName = zsList[1];

            // IndexOf must be greater than 0, so a match at position 0 counts as absent. The start
            // is 3 characters past the last key-141160 marker, and the end is the last key-209438
            // or key-209450 marker. With the start marker at 10 and the end marker at 25,
            // Substring(13, 12) returns characters 13 to 24. A missing marker gives a negative
            // length and throws.
            if (CertUnitName.ToUpper().IndexOf(StringTable.AxCC7KspBA(209430)) > 0)
                return CertUnitName.Substring(CertUnitName.LastIndexOf(StringTable.AxCC7KspBA(141160)) + 3, CertUnitName.LastIndexOf(StringTable.AxCC7KspBA(209438)) - CertUnitName.LastIndexOf(StringTable.AxCC7KspBA(141160)) - 3);
            else
                return CertUnitName.Substring(CertUnitName.LastIndexOf(StringTable.AxCC7KspBA(141160)) + 3, CertUnitName.LastIndexOf(StringTable.AxCC7KspBA(209450)) - CertUnitName.LastIndexOf(StringTable.AxCC7KspBA(141160)) - 3);
        }

        /// <summary>
        /// 获取证书有效期
        /// </summary>
        public override string GetCertValidDate()
        {
            // Uses zsList[0] from whichever load ran last without reloading, so a load must
            // precede it, or zsList is null and the call throws. The number 16 selects the field
            // the control returns.
            return CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(108132), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { zsList[0], 16 }).ToString();
        }

        /// <summary>
        /// 返回证书DN
        /// </summary>
        public override string GetCertDN(string UserNameStyle)
        {
            // Same control method and precondition as GetCertValidDate, with 5 as the field
            // selector. UserNameStyle is not passed on.
            return CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(108132), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { zsList[0], 5 }).ToString();
        }

        /// <summary>
        /// 获取证书Context
        /// </summary>
        public override string GetCertConext()
        {
            LoadCertificateList();
            // Index 3 of the list load. GetCertEncrypt and the key methods use index 3 of the
            // details load instead.
            return zsList[3];
        }
        #endregion

        #region Signature & Verify
        /// <summary>
        /// 数据签名
        /// </summary>
        public override string SignData(string Cert, Int16 HashAlgorithm)
        {
            // A preparatory call with 0 is made before signing, and its result is discarded.
            CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(209462), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { 0 });
            // Signs with an empty first argument and the certificate text. The control's result is
            // returned as a string.
            return CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(121228), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { "", Cert }).ToString();
        }

        /// <summary>
        /// 客户端数字签名证书校验
        /// </summary>
        public override string DataVerify(string OriginalText, string Cert, string strSignString, Int16 HashAlgorithm, string OriginalTextType, Int16 PlainTextEncoding, Int16 SignSwitch)
        {

            try
            {
                // Only the signature and original text reach the control. The other parameters do
                // not affect the call.
                string verifyResult = CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(209500), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { strSignString, OriginalText }).ToString();
                // A result equal to the key-4034 string is mapped to the key-3930 string. Any
                // other result gives key-4034.
                if (verifyResult == StringTable.AxCC7KspBA(4034)) return StringTable.AxCC7KspBA(3930);
                return StringTable.AxCC7KspBA(4034);
            }
            catch (Exception ex)
            {
                // Any failure, including a null CryptoObj, gives the same key-4034 string as a
                // non-matching result, so callers cannot tell the two apart.
                return StringTable.AxCC7KspBA(4034);
            }
        }

        #region 服务端Verify
        Type MyGetType()
        {
            string web_sessionKey = "";
            // Under ASP.NET the base folder is resolved with Server.MapPath. Otherwise it is the
            // WinForms startup folder.
            if (System.Web.HttpContext.Current != null)
                web_sessionKey = System.Web.HttpContext.Current.Server.MapPath(StringTable.AxCC7KspBA(200624));
            else
                web_sessionKey = System.Windows.Forms.Application.StartupPath;

            Assembly MyAsm;
            try
            {
                // The file name is joined to the base folder by plain concatenation, so the path
                // is only as correct as that string. The load error is replaced by a new exception
                // without the original as its inner exception.
                MyAsm = Assembly.LoadFile(web_sessionKey + StringTable.AxCC7KspBA(209552));
            }
            catch
            {
                throw new Exception(StringTable.AxCC7KspBA(209614));
            }

            // Assembly.GetType returns null for an unknown name, which is turned into an explicit
            // exception below.
            Type MyType = MyAsm.GetType(StringTable.AxCC7KspBA(209724));
            if (MyType == null)
            {
                throw new Exception(StringTable.AxCC7KspBA(209794));
            }
            return MyType;
        }

        /// <summary>
        /// 服务端PKCSvsVerify
        /// </summary>
        public override string DataVerifyOnServer(string strSignString, string Cert, string OriginalText)
        {
            try
            {
                Type MyType = MyGetType();

                System.Object MyObj = System.Activator.CreateInstance(MyType);
                MethodInfo Mymethod = null;

                // Each method is looked up by name on the loaded type. A missing method raises the
                // same key-209858 exception at each of the three lookups.
                Mymethod = MyType.GetMethod(StringTable.AxCC7KspBA(209820));
                if (Mymethod == null)
                {
                    throw new Exception(StringTable.AxCC7KspBA(209858));
                }

                //连接server
                String svsServer = ConfigurationManager.AppSettings[StringTable.AxCC7KspBA(122130)];
                // The configured value is expected as "host:port". For example, "srv:8000" gives
                // {"srv","8000"}, and the port becomes 8000. Without a colon, svsParas[1] throws
                // IndexOutOfRangeException. A non-numeric port throws FormatException. Neither is
                // caught here.
                String[] svsParas = svsServer.Split(':');
                // The arguments are host, port, a fixed StringTable string and 30, in that order.
                object[] _args = { svsParas[0], Convert.ToInt32(svsParas[1]), StringTable.AxCC7KspBA(209888), 30};
                object result = Mymethod.Invoke(MyObj, _args);

                // Only a return value of 0 from the connect call triggers the extra call. The
                // method continues either way.
                if (Convert.ToInt32(result) == 0)
                {
                    Mymethod = MyType.GetMethod(StringTable.AxCC7KspBA(209928));
                    if (Mymethod == null)
                    {
                        throw new Exception(StringTable.AxCC7KspBA(209858));
                    }

                    object[] _args_GetCertInfo = { StringTable.AxCC7KspBA(170976) };
                    Mymethod.Invoke(MyObj, _args_GetCertInfo);

                }
                // The final call receives only OriginalText. Its return value alone decides the
                // answer.
                Mymethod = MyType.GetMethod(StringTable.AxCC7KspBA(209966));
                object[] _args1 = { OriginalText };

                if (Mymethod == null)
                {
                    throw new Exception(StringTable.AxCC7KspBA(209858));
                }
                object _result = Mymethod.Invoke(MyObj, _args1);

                // A non-null result maps to key-4034 and a null result to key-3930.
                if (_result != null)
                {
                    return StringTable.AxCC7KspBA(4034);
                }
                else
                    return StringTable.AxCC7KspBA(3930);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                // Reflection wraps exceptions thrown inside the invoked methods. The inner message
                // is prefixed with a StringTable string and rethrown.
                throw new Exception(StringTable.AxCC7KspBA(108272) + e.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException ce)
            {
                // COM errors get the same prefix. Other exception types propagate unchanged.
                throw new Exception(StringTable.AxCC7KspBA(108272) + ce.Message);
            }
        }
        #endregion
        #endregion

        #region Encrypt & Decrypt

        /// <summary>
        /// 获取加密公钥证书
        /// </summary>
        public override string GetCertEncrypt()
        {
            LoadCertificateDetails();
            return zsList[3];
        }

        /// <summary>
        /// 客户端对称密钥加密
        /// </summary>
        public override string GetEncryptSK(string skInfo, string skCertInfo)
        {
            string EncryptSK_str1 = "";
            string skCert_enc;

            // A path to an existing file takes priority. Otherwise the certificate comes from the
            // control's details load.
            if (File.Exists(skCertInfo))
            {
                // Two StringTable substrings are removed from the file text before it is handed to
                // the control, and the rest is passed as read.
                skCert_enc = File.ReadAllText(skCertInfo).Replace(StringTable.AxCC7KspBA(7252), "").Replace(StringTable.AxCC7KspBA(7310), "");
                EncryptSK_str1 = CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(210020), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { skCert_enc, skInfo }).ToString();
            }
            else
            {
                // The fallback uses index 3 of the details load, which is the same value
                // GetCertEncrypt returns.
                LoadCertificateDetails();
                string sk1 = zsList[3];
                EncryptSK_str1 = CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(210020), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { sk1, skInfo }).ToString();
            }

            return EncryptSK_str1;
        }

        /// <summary>
        /// 服务端对称密钥解密
        /// </summary>
        public override string GetDecryptSK(string skInfo)
        {
            LoadCertificateDetails();
            string DecryptSK_str1 = zsList[3];
            // The control decrypts using skInfo as the only argument.
            return CryptoObj.GetType().InvokeMember(StringTable.AxCC7KspBA(210062), BindingFlags.InvokeMethod, null, this.CryptoObj, new object[] { skInfo }).ToString();
        }

        /// <summary>
        /// 证书登陆页面Javascript
        /// </summary>
        public override StringBuilder EpClientJS()
        {

            StringBuilder js = new StringBuilder();

            // Both layouts emit 21 lines. They share the first line, the fourth and fifth, the
            // key-213678 to key-215578 run and the last line. They differ in the rest.
            if (this.UseCustomLayOut)
            {
                js.AppendLine(StringTable.AxCC7KspBA(125470));
                js.AppendLine(StringTable.AxCC7KspBA(210104));
                js.AppendLine(StringTable.AxCC7KspBA(210318));
                js.AppendLine(StringTable.AxCC7KspBA(210774));
                js.AppendLine(StringTable.AxCC7KspBA(210898));
                js.AppendLine(StringTable.AxCC7KspBA(211030));
                js.AppendLine(StringTable.AxCC7KspBA(211306));
                js.AppendLine(StringTable.AxCC7KspBA(212062));
                js.AppendLine(StringTable.AxCC7KspBA(212318));
                js.AppendLine(StringTable.AxCC7KspBA(99630));
                js.AppendLine(StringTable.AxCC7KspBA(99934));
                js.AppendLine(StringTable.AxCC7KspBA(212574));
                js.AppendLine(StringTable.AxCC7KspBA(212954));
                js.AppendLine(StringTable.AxCC7KspBA(213296));
                js.AppendLine(StringTable.AxCC7KspBA(213678));
                js.AppendLine(StringTable.AxCC7KspBA(214080));
                js.AppendLine(StringTable.AxCC7KspBA(214564));
                js.AppendLine(StringTable.AxCC7KspBA(215068));
                js.AppendLine(StringTable.AxCC7KspBA(215578));
                js.AppendLine(StringTable.AxCC7KspBA(216020));
                js.AppendLine(StringTable.AxCC7KspBA(216392));
            }
            else
            {
                js.AppendLine(StringTable.AxCC7KspBA(125470));
                js.AppendLine(StringTable.AxCC7KspBA(216646));
                js.AppendLine(StringTable.AxCC7KspBA(216858));
                js.AppendLine(StringTable.AxCC7KspBA(210774));
                js.AppendLine(StringTable.AxCC7KspBA(210898));
                js.AppendLine(StringTable.AxCC7KspBA(217312));
                js.AppendLine(StringTable.AxCC7KspBA(217672));
                js.AppendLine(StringTable.AxCC7KspBA(218524));
                js.AppendLine(StringTable.AxCC7KspBA(218872));
                js.AppendLine(StringTable.AxCC7KspBA(105234));
                js.AppendLine(StringTable.AxCC7KspBA(219222));
                js.AppendLine(StringTable.AxCC7KspBA(219532));
                js.AppendLine(StringTable.AxCC7KspBA(219992));
                js.AppendLine(StringTable.AxCC7KspBA(220386));
                js.AppendLine(StringTable.AxCC7KspBA(213678));
                js.AppendLine(StringTable.AxCC7KspBA(214080));
                js.AppendLine(StringTable.AxCC7KspBA(214564));
                js.AppendLine(StringTable.AxCC7KspBA(215068));
                js.AppendLine(StringTable.AxCC7KspBA(215578));
                js.AppendLine(StringTable.AxCC7KspBA(220912));
                js.AppendLine(StringTable.AxCC7KspBA(216392));
            }


            return js;
        }

        /// <summary>
        /// 证书登陆HTML
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            // Three fixed StringTable entries, each followed by a line break.
            StringBuilder obj = new StringBuilder();
            obj.AppendLine(StringTable.AxCC7KspBA(221030));
            obj.AppendLine(StringTable.AxCC7KspBA(221248));
            obj.AppendLine(StringTable.AxCC7KspBA(221460));
            return obj;
        }
        #endregion

        #region Other
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder js = new StringBuilder();
            return js;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            // A fixed StringTable string that names this provider's kind to callers.
            return StringTable.AxCC7KspBA(20550);
        }

        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string strSignString, string Cert, string OriginalText)
        {
            return "";
        }

        public override string SignDataOnServer(string strOrignalMessage, Int16 HashAlgorithm)
        {
            return "";
        }

        public override string GetRandomData(int length)
        {
            return "";
        }
        #endregion

        public ComCertificateProvider()
        {
            // The two ProgIDs returned by GetProgID. CryptoObj starts null, so CAInit must run
            // before any control call.
            progIds = new string[] { StringTable.AxCC7KspBA(221668), StringTable.AxCC7KspBA(221718) };
            CryptoObj = null;
        }
    }
}

/*
 * Adapts the base class's certificate contract to an ActiveX control, which is borrowed from a
 * form and held in the BritetorControl field that every working method shares. CAInit must run
 * first to fill that field, and CAClose clears it again. Most methods select a certificate with
 * SetCert, using a key read from the string table, and then read information from it or sign or
 * encrypt with it. The control's integer statuses become 1/0 codes or table strings. Several
 * overrides are fixed stubs that return an empty string, an empty builder or a table constant
 * without touching the control.
 */
using NorvoBex.BRITETOR;
using System;
using System.Text;
using System.Windows.Forms;

namespace CryptoBridge
{
    class CertificateGateway2 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Null until CAInit succeeds and again after CAClose; every method that calls into the
        /// control needs it set.
        /// </summary>
        public AxSelreRa.AxBritetorCtrl BritetorControl;
        private string[] progIds;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateGateway2()
        {
            BritetorControl = null;
            // GetProgID hands out this same array instance on each call, so a caller that changes
            // an element changes what later callers receive.
            progIds = new string[] { "BRITETOR", "800011E4-71F6-41AC-9D5C-D637EACA9FBC#VERSION=1,0,0,40" };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int type)
        {
            try
            {
                // The ActiveX control lives on a form, so the form is created only to borrow its
                // hosted control. If construction throws, 0 is returned and BritetorControl stays
                // null.
                Form1 initform = new Form1();
                this.BritetorControl = initform.axBritetorCtrl1;

                return 1;
            }
            catch (Exception e)
            {

                return 0;
            }

        }

        /// <summary>
        /// 断开连接
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Every later call dereferences BritetorControl, so CAInit must run again after close.
            this.BritetorControl = null;
        }

        /// <summary>
        /// 初始化证书
        /// </summary>
        /// <returns> 1-成功；小于1-失败</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int type, string path, string strPin)
        {
            try
            {
                // The type, path and strPin parameters are never passed to the control. A SetCert
                // status of 0 maps to 1, and any other status or any exception maps to 0.
                this.BritetorControl.SetCertChooseType(1);
                int status = this.BritetorControl.SetCert(StringTable.StringTable.Get(400404), "", "", "", "", "");

                if (status == 0)
                {
                    return 1;
                }
                return 0;
            }
            catch (Exception e)
            {
                return 0;
            }

        }

        /// <summary>
        /// 获取证书序列号
        /// </summary>
        /// <returns>证书序列号</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // The certificate is re-selected on every call and SetCert's status is ignored here.
            // GetCertInfo with 2 then reads the value that the doc comment calls the serial
            // number.
            this.BritetorControl.SetCert(StringTable.StringTable.Get(400404), "", "", "", "", "");
            string strValue = this.BritetorControl.GetCertInfo(2, "");
            return strValue;
        }

        /// <summary>
        /// 获取证书单位名
        /// </summary>
        /// <returns>证书单位名</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            this.BritetorControl.SetCert(StringTable.StringTable.Get(400404), "", "", "", "", "");
            string strValue = this.BritetorControl.GetCertInfo(0, "");
            // Returns the text between two table markers: it starts three characters after the
            // first marker and ends where the second marker begins. For example, if the first
            // marker is at index 10 and the second at 25, the start is 13 and the length is 25 -
            // 13 = 12.
            return strValue.Substring(strValue.IndexOf(StringTable.StringTable.Get(141160)) + 3, strValue.IndexOf(StringTable.StringTable.Get(417412)) - (strValue.IndexOf(StringTable.StringTable.Get(141160)) + 3));
        }

        /// <summary>
        /// 获取证书有效期
        /// </summary>
        /// <returns>证书有效期</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Unlike its neighbours it makes no SetCert call, so it reads from whichever
            // certificate an earlier call (CertInit, GetCertSN and so on) selected last.
            string strValue = this.BritetorControl.GetCertInfo(6, "");
            return strValue;
        }

        /// <summary>
        /// 获取证书DN
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string clientType)
        {
            // Returns a fixed table string whatever clientType is, and never uses the control.
            return StringTable.StringTable.Get(417422);
        }

        /// <summary>
        /// 获取签名证书Base64编码
        /// </summary>
        /// <returns>证书Base64编码</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            this.BritetorControl.SetCert(StringTable.StringTable.Get(400404), "", "", "", "", "");
            // Info index 8 is the same value that the fallback branch of GetEncryptSK uses as its
            // encryption certificate.
            string strValue = this.BritetorControl.GetCertInfo(8, "");
            return strValue;
        }
        /// <summary>
        /// 原文数据签名

        /// </summary>
        /// <param name="zzXml">签名原文</param>
        /// <param name="type">暂时没使用，输入0</param>
        /// <returns>签名值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string zzXml, short type)
        {
            int status = this.BritetorControl.SetCert(StringTable.StringTable.Get(400404), "", "", "", "", "");
            // Only a negative status counts as failure here, whereas CertInit treats any nonzero
            // status as failure. The user sees a message box and the caller gets an empty string.
            if (status < 0)
            {
                MessageBox.Show(StringTable.StringTable.Get(417504));
                return "";
            }
            // The first argument is passed empty, and the object the control returns is turned
            // into the signature string with ToString.
            object returnValue = this.BritetorControl.DetachSign("", zzXml);
            return returnValue.ToString();
        }
        /// <summary>
        /// 签名值验签

        /// </summary>
        /// <param name="strOriValue">签名原文</param>
        /// <param name="strSignValue">签名值</param>
        /// <param name="zhengshu">证书编码值</param>
        /// <param name="certtype">暂时没使用,输入0</param>
        /// <param name="initclienttype">暂时没使用,输入0</param>
        /// <param name="strSignType">暂时没使用,输入0</param>
        /// <param name="type">暂时没使用,输入0</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string strOriValue, string strSignValue, string zhengshu, short certtype, string initclienttype, short strSignType, short type)
        {
            try
            {
                // The control receives the signature first and the original second. zhengshu and
                // the four short or client-type parameters are never used.
                int status = this.BritetorControl.VerifyDetachedSign(strSignValue, strOriValue);
                if (status == 0)
                {
                    return StringTable.StringTable.Get(3930);
                }
                else
                {
                    return StringTable.StringTable.Get(4034);
                }
            }
            catch
            {
                // An exception gives the same failure string as a nonzero status, so callers
                // cannot tell the two cases apart.
                return StringTable.StringTable.Get(4034);
            }
        }
        /// <summary>
        /// 获取加密证书Base64编码

        /// </summary>
        /// <returns>证书Base64编码</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Uses a different table key from the 400404 that the signing and info methods use,
            // and then reads info index 8 from the certificate that key selects.
            this.BritetorControl.SetCert(StringTable.StringTable.Get(400774), "", "", "", "", "");
            string strValue = this.BritetorControl.GetCertInfo(8, "");
            return strValue;
        }
        /// <summary>
        /// 文件（原文）加密函数
        /// </summary>
        /// <param name="sourcezhengshu">原文</param>
        /// <param name="path">证书文件路径</param>
        /// <returns>密文值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string sourcezhengshu, string path)
        {



            // A certificate file at path takes priority. Only when no file exists there does the
            // method fall back to the certificate held by the control.
            if (System.IO.File.Exists(path))
            {

                WriteWebLog(StringTable.StringTable.Get(417524));

                string reedstr = System.IO.File.ReadAllText(path);

                // Each Replace removes every occurrence of one table string from the file text,
                // and what remains is passed to the control as the certificate.
                reedstr = reedstr.Replace(StringTable.StringTable.Get(7252), "");
                reedstr = reedstr.Replace(StringTable.StringTable.Get(7310), "");
                reedstr = reedstr.Replace(StringTable.StringTable.Get(10274), "");
                reedstr = reedstr.Replace(StringTable.StringTable.Get(10280), "");

                // Calls EncryptEnvelop with the plaintext and the certificate text, without
                // selecting a certificate on the control.
                string resultstrv = this.BritetorControl.EncryptEnvelop(sourcezhengshu, reedstr);
                return resultstrv;
            }
            else
            {
                WriteWebLog(StringTable.StringTable.Get(417552));
                // A negative SetCert status returns an empty string. Zero or positive goes on to
                // read the selected certificate.
                int status = this.BritetorControl.SetCert(StringTable.StringTable.Get(400404), "", "", "", "", "");
                if (status < 0)
                {
                    return "";
                }
                string test = this.BritetorControl.GetCertInfo(8, "");
                // Encrypts to the index-8 value of the certificate selected with 400404, the same
                // value GetCertConext returns.
                string resultstrv = this.BritetorControl.EncryptEnvelop(sourcezhengshu, test);
                return resultstrv;
            }


        }

        /// <summary>
        /// 解密(机器)
        /// </summary>
        /// <param name="encryptvalue">密文</param>
        /// <returns>解密结果</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encryptvalue)
        {
            // No certificate is selected here, so decryption depends on the state the control
            // already holds.
            string decryptvalue = this.BritetorControl.DecryptEnvelop(encryptvalue);
            return decryptvalue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String DataVerifyOnServer(String strOriValue, String strSignValue, String zhengshu)
        {
            // Always returns an empty string, whatever the arguments.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // A new empty builder is returned on each call, so callers never share or add to one
            // another's content.
            StringBuilder scriptstr = new StringBuilder();
            return scriptstr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder scriptstr = new StringBuilder();
            return scriptstr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String EpClientAxdName()
        {
            // Always returns an empty string.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String ZhengShuType()
        {
            // Returns a fixed string from the table and never uses the control.
            return StringTable.StringTable.Get(20550);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {

            // Like EpClientJS, returns a new empty builder on each call.
            StringBuilder scriptstr = new StringBuilder();
            return scriptstr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetServerCer()
        {
            // Always returns an empty string.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String DataVerifyOnServer2(String strOriValue, String strSignValue, String zhengshu)
        {
            // Ignores all three arguments and always returns an empty string.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String SignDataOnServer(String payload, short i)
        {
            // Returns an empty string without signing the payload.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetRandomData(int i)
        {
            // The length or count argument i is ignored, and the result is always an empty string.
            return "";
        }
    }
}

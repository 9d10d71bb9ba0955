/*
 * Supplies certificate operations to the FileSealing.ArchiveFileBuilder base by driving two COM
 * components. One is a late-bound object created from a class id and called through reflection.
 * The other is the Axbase64ocx control borrowed from a Form1 instance. CAInit must run first,
 * because it fills both signComponent and AxControl and most other methods use them without
 * checks; CAClose clears them again. Before most calls the fixed CSP name is pushed to the object
 * through a CspName call and, where the control is used, to its cspName property. Other overrides
 * emit client-side script text or return fixed empty results.
 */
using System;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Management;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Reflection;

namespace CertificateBridge11
{
    internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM object. Every call on it goes through Type.InvokeMember, so member names
        /// are only checked at run time and an unknown name throws.
        /// </summary>
        private object signComponent;//当前CSP

        /// <summary>
        /// Control taken from hostForm in CAInit; it is null before CAInit and after CAClose.
        /// </summary>
        public Axbase64ocxLib.Axbase64ocx AxControl;


        /// <summary>
        /// Form that owns the control referenced by AxControl.
        /// </summary>
        private NorvoBex.ZENVELIO.Form1 hostForm;

        private string[] progIds = { @"", @"" };

        /// <summary>
        /// CSP name passed to both components before certificate, signing and key operations.
        /// </summary>
        private string cspName = @"EJAU_RSA_CSP";

        /// <summary>
        /// Returns the progIds array itself, so a caller that writes into it changes what later
        /// calls return.
        /// </summary>
        public override string[] GetProgID()
        {
            return progIds;
        }

        //初始化ActiveX对象
        public override int CAInit(int d)
        {
            try
            {
                // An unregistered class makes CreateInstance throw, and that exception lands in
                // the catch below.
                Type componentType = Type.GetTypeFromCLSID(new Guid("{79c928b3-619e-48a3-8436-4aa3f32143b8}"));
                signComponent = Activator.CreateInstance(componentType);
                // Constructing the form runs InitializeComponent, which creates the control and
                // loads its saved state; the form is not shown here.
                hostForm = new NorvoBex.ZENVELIO.Form1();
                AxControl = hostForm.axbase64ocx1;
                return 1;
            }
            catch (Exception ex)
            {
                //如果失败 提示对话的方式 提示安装COM控件
                MessageBox.Show((ex.Message));
                // Returns 0 after showing the exception message. The success path has already
                // returned 1 with signComponent, hostForm and AxControl all set.
                return 0;
            }
        }

        //删除ActiveX对象
        public override void CAClose()
        {
            // After this, methods that use signComponent or AxControl throw NullReferenceException
            // until CAInit runs again. DataVerifyOnServer is the exception, because it recreates
            // the object itself.
            signComponent = null;
            AxControl = null;
        }

        //初始化证书信息
        public override int CertInit(int d, string e, string i)
        {
            try
            {
                // Reports success for any arguments without touching either component.
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message));
                return 0;
            }
        }

        //取得证书序列号
        public override string GetCertSN()
        {
            Type t = signComponent.GetType();
            // Selects the CSP on the object before the serial number is read from the control.
            t.InvokeMember("CspName", System.Reflection.BindingFlags.InvokeMethod, null,
                signComponent, new object[] { this.cspName });

            AxControl.cspName = this.cspName;
            // The serial number comes from the control, not the object; a null result would make
            // ToString throw.
            object obj = AxControl.GetSn();

            return obj.ToString();
        }

        //取得证书用户名称
        public override string GetCertUnitName()
        {
            Type t = signComponent.GetType();
            t.InvokeMember("CspName", System.Reflection.BindingFlags.InvokeMethod, null,
                signComponent, new object[] { this.cspName });

            Type typkey = signComponent.GetType();
            object mstrKEY = typkey.InvokeMember("GetDn",
            System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { cspName });
            // Takes the seventh comma-separated part of the DN and the text after its first '='.
            // For a=1,b=2,c=3,d=4,e=5,f=6,CN=Unit, index 6 is CN=Unit and the result is Unit. A DN
            // with fewer than seven parts, or a part with no '=', throws IndexOutOfRangeException.
            // A value such as CN=a=b yields only a.
            return (mstrKEY.ToString().Split(',')[6]).Split('=')[1];
        }

        //取得证书有效期
        public override string GetCertValidDate()
        {
            Type t = signComponent.GetType();
            t.InvokeMember("CspName", System.Reflection.BindingFlags.InvokeMethod, null,
                signComponent, new object[] { this.cspName });

            Type typkey = signComponent.GetType();
            object mstrKEY = typkey.InvokeMember("GetValidate",
            System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { cspName });
            // The raw validity value from the object is passed to the control's GetTime, and that
            // result is returned as text.
            object mstrKEYs = AxControl.GetTime(mstrKEY.ToString());

            return mstrKEYs.ToString();
        }

        //取得证书DN
        public override string GetCertDN(string d)
        {
            return "";
        }

        //取得证书信息
        public override string GetCertConext()
        {
            Type t = signComponent.GetType();
            t.InvokeMember("CspName", System.Reflection.BindingFlags.InvokeMethod, null,
                signComponent, new object[] { this.cspName });
            AxControl.cspName = this.cspName;
            // Returns whatever the control gives for the signing certificate once the CSP name is
            // set on both components.
            return AxControl.SignCert();
        }

        //数字签名数字信封
        public override string SignData(string d, short e)
        {
            Type t = signComponent.GetType();
            t.InvokeMember("CspName", System.Reflection.BindingFlags.InvokeMethod, null,
                signComponent, new object[] { this.cspName });

            object mstrKEY = signComponent.GetType().InvokeMember(@"CspName",
            System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { this.cspName });

            // The envelope is built by the object from the CSP name and the data d.
            object mstrQM = signComponent.GetType().InvokeMember(@"SignEnvelopedData",
            System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { this.cspName, d });
            return mstrQM.ToString();
        }

        //数字签名数字信封校验
        public override string DataVerify(string d, string e, string i, short o,
            string p, short @as, short bj)
        {
            try
            {
                Type typkey = signComponent.GetType();
                // Passes d and i to VerifyEnvData. A result whose text is "00" yields the failure
                // string and any other result yields "True". An exception, including ToString on a
                // null result, also yields the failure string.
                object br = typkey.InvokeMember("VerifyEnvData",
                System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { d, i });
                if (br.ToString() == "00")
                    return "校验失败";
                else
                    return "True";
            }
            catch
            {
                return "校验失败";
            }
        }

        //独立服务器验证
        public override string DataVerifyOnServer(string d, string e, string i)
        {
            //若是独立的服务器验证，那么需要动态来创建

            try
            {
                // Creates the object on demand, so this method works without CAInit or after
                // CAClose.
                if (signComponent == null)
                {
                    Type a = Type.GetTypeFromCLSID(new Guid("{79c928b3-619e-48a3-8436-4aa3f32143b8}"));
                    this.signComponent = Activator.CreateInstance(a);
                }

                Type typkey = signComponent.GetType();
                object br = typkey.InvokeMember("VerifyEnvData",
                System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { d, i });
                // A result whose text is "00" yields "True". Any other value, or an exception,
                // yields the failure string.
                if (br.ToString() == "00")
                    return "True";
                else
                    return "校验失败";
            }
            catch (Exception)
            {
                return "校验失败";
            }
        }

        //取得加密证书
        public override string GetCertEncrypt()
        {
            Type t = signComponent.GetType();
            t.InvokeMember("CspName", System.Reflection.BindingFlags.InvokeMethod, null,
                signComponent, new object[] { this.cspName });
            AxControl.cspName = this.cspName;
            // Reads the encryption certificate from the control after the CSP name is set on both
            // components.
            return AxControl.EncCert();
        }

        //加密签名数字信封密钥
        public override string GetEncryptSK(string d, string e)
        {
            // When e names an existing file it is read as a certificate. Otherwise e plays no part
            // and the control encrypts d by itself.
            if (File.Exists(e))
            {
                WriteWebLog("");

                // Strips the PEM header and footer markers and then the line breaks, leaving the
                // bare Base64 body that the object receives together with d.
                string jsdf = System.IO.File.ReadAllText(e).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");
                jsdf = jsdf.Replace(@"
", "");
                jsdf = jsdf.Replace(@"
", "");

                object mstrQM = signComponent.GetType().InvokeMember(@"signEnvelopedDataAndEncode",
                System.Reflection.BindingFlags.InvokeMethod, null, signComponent, new object[] { d, jsdf });
                return mstrQM.ToString();
            }
            else
            {
                WriteWebLog("");
                AxControl.cspName = this.cspName;
                // On this path only the control and the CSP name are used; signComponent is not
                // called.
                return AxControl.XJCA_EnStr(d);
            }
        }

        //解密数字信封密钥
        public override string GetDecryptSK(string d)
        {
            AxControl.cspName = this.cspName;
            // Decryption runs entirely in the control; signComponent is not called.
            return AxControl.XJCA_DeStr(d);
        }

        //构造客户端验证JS
        public override StringBuilder EpClientJS()
        {
            StringBuilder mBuilder = new StringBuilder();
            if (UseCustomLayOut)
            {
                // Each block binds a handler to an event of the page element with id SignObj
                // through the for and event attributes.
                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=BioAuthOk()>");
                mBuilder.AppendLine(@"showSuccessResponse();");
                mBuilder.AppendLine(@"</script>");

                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=BioAuthEr(bioAuthErInfo)>");
                // Error code -7 clears divBioAuth and -6 clears divBioAuthFegin, each only if that
                // element exists; other codes do nothing.
                mBuilder.AppendLine(@"if(bioAuthErInfo=='-7'&& document.getElementById('divBioAuth') != null){");
                mBuilder.AppendLine(@"document.getElementById('divBioAuth').innerHTML=''; ");
                mBuilder.AppendLine(@"}else if(bioAuthErInfo=='-6'&& document.getElementById('divBioAuthFegin') != null){");
                mBuilder.AppendLine(@"document.getElementById('divBioAuthFegin').innerHTML='';");
                mBuilder.AppendLine(@"}");
                mBuilder.AppendLine(@"</script>");
                //网页主动消息
                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=TimeOut()>");
                mBuilder.AppendLine(@"showTimeOut();");
                mBuilder.AppendLine(@"</script>");
                //“取消”页面执行回调函数
                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=UseKeyAuth()>");
                mBuilder.AppendLine(@"showSuccessResponse();");

                mBuilder.AppendLine(@"//Page11563136FromLeft1527[缺省脚本][E_EventContent]----------------开始");
                mBuilder.AppendLine(@"document.all.SignObj.focus();");
                // The emitted handlers call page functions such as showSuccessResponse,
                // showTimeOut and autoInputPass, which this class does not define.
                mBuilder.AppendLine(@"autoInputPass(1);");
                mBuilder.AppendLine(@"");
                mBuilder.AppendLine(@"//Page11563136FromLeft1527[缺省脚本][E_EventContent]----------------结束");
                mBuilder.AppendLine(@"");
            }
            else
            {
                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=BioAuthOk()>");
                mBuilder.AppendLine(@"showSuccessResponse();");
                mBuilder.AppendLine(@"</script>");

                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=BioAuthEr(bioAuthErInfo)>");
                mBuilder.AppendLine(@"if(bioAuthErInfo=='-7'&& document.getElementById('divBioAuth') != null){");
                mBuilder.AppendLine(@"document.getElementById('divBioAuth').innerHTML=''; ");
                mBuilder.AppendLine(@"}else if(bioAuthErInfo=='-6'&& document.getElementById('divBioAuthFegin') != null){");
                mBuilder.AppendLine(@"document.getElementById('divBioAuthFegin').innerHTML='';");
                mBuilder.AppendLine(@"}");
                mBuilder.AppendLine(@"</script>");
                //网页主动消息
                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=TimeOut()>");
                mBuilder.AppendLine(@"showTimeOut();");
                mBuilder.AppendLine(@"</script>");
                //“取消”页面执行回调函数
                mBuilder.AppendLine(@"<script type='text/javascript' for=SignObj event=UseKeyAuth()>");
                mBuilder.AppendLine(@"showSuccessResponse();");

                mBuilder.AppendLine(@"//Page11563136FromLeft1527[缺省脚本][E_EventContent]----------------开始");
                mBuilder.AppendLine(@"document.all.SignObj.focus();");
                mBuilder.AppendLine(@"autoInputPass(1);");
                mBuilder.AppendLine(@"");
                mBuilder.AppendLine(@"//Page11563136FromLeft1527[缺省脚本][E_EventContent]----------------结束");
                mBuilder.AppendLine(@"");
            }

            return mBuilder;
        }

        //构造客户端ActiveX对象
        public override StringBuilder EpClientObj()
        {
            // Returns two blank lines, an opening script tag and one more blank line.
            StringBuilder mBuilder = new StringBuilder();
            mBuilder.AppendLine(@"");
            mBuilder.AppendLine(@"");
            mBuilder.AppendLine(@"<script type='text/javascript'>");
            mBuilder.AppendLine(@"");
            return mBuilder;
        }

        //客户端AXD名称
        public override string EpClientAxdName()
        {
            return "";
        }

        //JS4JS直接写入脚本语句的地方
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder mBuilder = new StringBuilder();
            return mBuilder;
        }

        //返回证书类型
        public override string ZhengShuType()
        {
            // Fixed type string that does not depend on the CSP or on either component.
            return "SM2";
        }

        //服务器取得服务器证书
        public override string GetServerCer()
        {
            // This method and the server-side overrides after it return empty strings without
            // calling either component.
            return "";
        }

        //服务器数字校验
        public override string DataVerifyOnServer2(string d, string e, string i)
        {
            return "";
        }

        //服务器数字签名数字信封
        public override string SignDataOnServer(string d, short e)
        {
            return "";
        }

        //服务器取得随机数
        public override string GetRandomData(int d)
        {
            return "";

        }

    }
}

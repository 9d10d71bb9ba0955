/*
 * Adapts a late-bound COM signing component to the ArchiveFileBuilder contract: it selects a
 * certificate, signs, verifies, envelopes and decrypts, and emits the HTML that embeds the same
 * component in a browser page. Every cryptographic call is made by name through reflection
 * InvokeMember on the single COM instance held in NetONEX, so member names and argument lists are
 * only checked at run time. CAInit must run first to create that instance; DataVerifyOnServer is
 * the only other method that creates it, and CAClose drops it. CertInit selects a certificate and
 * caches the selection and sign certificate in fields that later calls reuse. Methods with a try
 * block turn failures into 0, an empty string or the failure text; the rest let COM errors reach
 * the caller.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using FileSealing;
using System.Web;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace CertificateBridge13
{
    /// <summary>
    /// Implements the ArchiveFileBuilder overrides on top of one COM object, keeping certificate
    /// state in fields between calls.
    /// </summary>
    class ComSignProvider : ArchiveFileBuilder
    {
        /// <summary>
        /// Returned as the same array instance by GetProgID, so a caller that writes into it
        /// changes this field.
        /// </summary>
        string[] programName;
        /// <summary>
        /// Late-bound COM instance used by every cryptographic method. It is null until CAInit or
        /// DataVerifyOnServer runs and after CAClose; most methods dereference it without a check,
        /// so calling them first throws.
        /// </summary>
        object NetONEX;
        /// <summary>
        /// Becomes true once SelectCertificate succeeds and is then never asked again. Only the
        /// constructor sets it to false; CAClose leaves it and signCert as they are.
        /// </summary>
        bool certificateSelected;
        /// <summary>
        /// Base64 sign certificate cached by CertInit when empty. GetEncryptSK (memory branch) and
        /// GetDecryptSK overwrite it on each call.
        /// </summary>
        string signCert;
        string reservedValue;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ComSignProvider()
        {
            programName = new string[] { "ProgIdPlaceholder1", "ProgIdPlaceholder2" };
            certificateSelected = false;
            signCert = "";
            reservedValue = "";
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Hands out the field itself, not a copy.
            return programName;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int flags)
        {
            // Any failure, including activation of a class that is not registered, maps to 0;
            // success returns 1 with NetONEX set.
            try
            {
                // The same CLSID is activated in DataVerifyOnServer and appears in the markup from
                // EpClientJS, so all three must change together.
                Type type = Type.GetTypeFromCLSID(new Guid("6F41AE71-E08C-41D3-8A8B-1F1AD2EBE8CD"));
                NetONEX = Activator.CreateInstance(type);
                return 1;
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only releases the reference; the cached selection and certificate stay, so a later
            // CAInit and CertInit reuse them without asking the component again.
            NetONEX = null;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int iFlags, string cert, string pin)
        {
            // If CAInit has not run, NetONEX is null, the call below throws, and the catch returns
            // 0.
            try
            {
                if (certificateSelected == false)
                {
                    // The three empty strings are passed as given to SelectCertificate.
                    // Convert.ToBoolean maps a null return to false, so a component that returns
                    // nothing counts as no selection.
                    certificateSelected = Convert.ToBoolean(NetONEX.GetType().InvokeMember("SelectCertificate", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "", "", "" }));
                }

                // Stops here on a false selection, so signCert is only fetched once a certificate
                // has been chosen.
                if (certificateSelected == false)
                {
                    return 0;
                }

                // The IsNullOrEmpty test means an empty answer from GetSignCert is asked for again
                // on the next CertInit, while a non-empty one is kept for the life of the object.
                if (String.IsNullOrEmpty(signCert))
                {
                    // The three-argument form fetches the certificate itself, unlike the
                    // one-argument field queries in the getters below.
                    signCert = NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "", "", "" }).ToString();
                }

                return 1;
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            try
            {
                // Asks GetSignCert for one field by name. A null result makes ToString throw, and
                // the catch turns that into an empty string, the same value as an empty serial.
                object result1 = NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "SERIALNUMBER" });
                if (!String.IsNullOrEmpty(result1.ToString()))
                {
                    return result1.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // No try block: a COM error or a null result reaches the caller.
            Object result = NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "SubjectDN" });
            // Takes the part after the first '@'. For example, "CN=a@b@c" splits into "CN=a", "b",
            // "c" and yields "b"; a subject with no '@' gives a one-element array, so index 1
            // throws IndexOutOfRangeException to the caller.
            string[] subjectCN = result.ToString().Split('@');
            return subjectCN[1];
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            Object result = NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "NotAfter" });
            // Returns the component's text for NotAfter unparsed, so its format is whatever the
            // COM object produces.
            return result.ToString();
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string dnContext)
        {
            // Always queries SubjectDN of the sign certificate, whatever dnContext holds.
            return NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "SubjectDN" }).ToString();
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Makes the same call as GetCertDN, so the two return identical text.
            return NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "SubjectDN" }).ToString();
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string dataStr, Int16 mode)
        {
            // Selects a certificate on first use when CertInit has not done so, caching the
            // outcome for later calls.
            if (certificateSelected == false)
            {
                certificateSelected = Convert.ToBoolean(NetONEX.GetType().InvokeMember("SelectCertificate", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "", "", "" }));
            }

            // No try block, so errors from the component propagate. The input string goes to the
            // component together with "SHA1" and false, and its result is returned as text.
            string result = NetONEX.GetType().InvokeMember("SignData", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { dataStr, "SHA1", false }).ToString();
            return result;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string dataStrBase64, string cert, string SignedData, Int16 dataformat, string ExternData, Int16 signFormat, Int16 detached)
        {
            try
            {
                // Arguments go in the order signature, "SHA1", original data. Exceptions are
                // caught, so a missing instance or a COM error gives the same failure text as a
                // signature that does not match.
                Object result = NetONEX.GetType().InvokeMember("VerifyData", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { SignedData, "SHA1", dataStrBase64 });
                // Convert.ToBoolean also accepts a "True"/"False" string; any other text throws
                // FormatException and ends in the catch.
                if (Convert.ToBoolean(result)) return "签名验证成功";
                return "签名验证失败";
            }
            catch
            {
                return "签名验证失败";
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string dataStrBase64, string cert, string SignedData)
        {
            try
            {
                // Creates the instance on demand, so server-side checks work without CAInit. It
                // stays in NetONEX afterwards for the other methods to use.
                if (NetONEX == null)
                {
                    Type type = Type.GetTypeFromCLSID(new Guid("6F41AE71-E08C-41D3-8A8B-1F1AD2EBE8CD"));
                    NetONEX = Activator.CreateInstance(type);
                }
                Object result = NetONEX.GetType().InvokeMember("VerifyData", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { SignedData, "SHA1", dataStrBase64 });
                if (Convert.ToBoolean(result)) return "签名验证成功";
                return "签名验证失败";
            }
            catch (Exception ex)
            {
                return "签名验证失败";
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Queries the encryption certificate, not the sign certificate, and returns its
            // SubjectDN text. Nothing is caught here.
            Object result = NetONEX.GetType().InvokeMember("GetEncryptCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "SubjectDN" });
            return result.ToString();
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string dnContext, string signCertB64)
        {
            // The second argument is first tried as a file path. File.Exists returns false for
            // null or malformed paths without throwing, so any value that is not an existing file
            // takes the memory branch, which does not read it.
            if (File.Exists(signCertB64))
            {
                WriteWebLog("get_cert_from_file");
                // Strips the PEM armour lines so only the base64 body is passed to the component.
                string signCertStr = File.ReadAllText(signCertB64).Replace(@"-----BEGIN CERTIFICATE-----", "").Replace(@"-----END CERTIFICATE-----", "");
                // The verbatim literal holds this source file's own line break, so which
                // characters are removed depends on how the file is saved.
                signCertStr = signCertStr.Replace(@"
", "");
                signCertStr = signCertStr.Replace(@"
", "");
                // dnContext is the data being enveloped for the certificate read from the file;
                // the "SHA1" and "32" arguments are passed as given.
                Object result = NetONEX.GetType().InvokeMember("PKCS7EnvelopData", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { signCertStr, "SHA1", dnContext, "32" });
                return result.ToString();
            }
            else
            {
                WriteWebLog("get_cert_from_memory");

                // Refetches the sign certificate on every call and overwrites the shared cache
                // that CertInit filled.
                signCert = NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "", "", "" }).ToString();

                Object result = NetONEX.GetType().InvokeMember("PKCS7EnvelopData", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { signCert, "SHA1", dnContext, "32" });
                return result.ToString();
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string pkcs7Data)
        {

            signCert = NetONEX.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { "", "", "" }).ToString();

            // Decrypts with the component's current certificate. The refresh above only updates
            // the cache; it is not passed to this call.
            Object result = NetONEX.GetType().InvokeMember("PKCS7EnvelopDataDecypt", System.Reflection.BindingFlags.InvokeMethod, null, NetONEX, new Object[] { pkcs7Data, "SHA1" });
            return result.ToString();
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            // Both branches emit the same markup, including the CLSID activated in CAInit, so a
            // change to one must be copied to the other to keep the layouts equal.
            if (UseCustomLayOut)
            {
                // The object is hidden at 1x1 and named so page script can find it by id; the
                // param lines configure the component when the browser loads it.
                sb.AppendLine("<object name='easyJavaActiveX' id='easyJavaActiveX' style='DISPLAY:none' width='1' height='1' translate='block' classid='clsid:6F41AE71-E08C-41D3-8A8B-1F1AD2EBE8CD'  >");
                sb.AppendLine("<param name='AutoDetectCapi' value='0'>");//是否支持自动寻找系统中的签名证书 如果不支持 可以在创建time.ini的情况下，将该项设置为0
                sb.AppendLine("<param name='UseISN' value='0'>");//是否 使用ISN控制 默认使用
                sb.AppendLine("<param name='ISNPort' value='8000'>");//ISN 端口
                sb.AppendLine("<param name='ISNCode' value='ISN_CODE_PLACEHOLDER'>");//ISN 服务验证码
                sb.AppendLine("<param name='Debug' value='0'>");//是调试模式，调试模式下 会分步执行 会生成更详细的log文件
                sb.AppendLine("<param name='MacWorkStation' value=''>");//是Mac方式调用ISN服务，支持Mac上的USBKey，
                sb.AppendLine("<param name='UseUKeyID' value='0'>");//是否通过设备ID 调用USBKey ，设备ID 固定不变，如果换了ukey插口，则ID会发生改变。
                sb.AppendLine("<param name='UseAdjustPIN' value='2'>");//是否检测Key中密码状态，范围1-3 说明：1 验证前做检测 可以返回key的几个状态   2  验证过程中 检测key的几个状态 也即初始化，未插入，验证成功，已锁死，验证失败         ，3不检测
                sb.AppendLine("<param name='PluginsVersion' value='2.0.0.87'>");//二级目录的版本值，这里的值，必须真正和当前二级目录中的版本相同才可以。
                sb.AppendLine("<param name='PluginsList' value='api_sign'>");//二级目录的值
                sb.AppendLine("<param name='ne_std_sig_signData' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SignData1.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_unSignData' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/UnSignData1.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassEncrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassEncrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassDecrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassDecrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassDataEncrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassDataEncrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassBinEncrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassBinEncrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassBinDecrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassBinDecrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassDataDecrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassDataDecrypt.plugin' >");
                sb.AppendLine("</object>");
            }
            else
            {
                sb.AppendLine("<object name='easyJavaActiveX' id='easyJavaActiveX' style='DISPLAY:none' width='1' height='1' translate='block' "
                           + "classid='clsid:6F41AE71-E08C-41D3-8A8B-1F1AD2EBE8CD'  >");
                sb.AppendLine("<param name='AutoDetectCapi' value='0'>");//是否支持自动寻找系统中的签名证书 如果不支持 可以在创建time.ini的情况下，将该项设置为0
                sb.AppendLine("<param name='UseISN' value='0'>");//是否 使用ISN控制 默认使用
                sb.AppendLine("<param name='ISNPort' value='8000'>");//ISN 端口
                sb.AppendLine("<param name='ISNCode' value='ISN_CODE_PLACEHOLDER'>");//ISN 服务验证码
                sb.AppendLine("<param name='Debug' value='0'>");//是调试模式，调试模式下 会分步执行 会生成更详细的log文件
                sb.AppendLine("<param name='MacWorkStation' value=''>");//是Mac方式调用ISN服务，支持Mac上的USBKey，
                sb.AppendLine("<param name='UseUKeyID' value='0'>");//是否通过设备ID 调用USBKey ，设备ID 固定不变，如果换了ukey插口，则ID会发生改变。
                sb.AppendLine("<param name='UseAdjustPIN' value='2'>");//是否检测Key中密码状态，范围1-3 说明：1 验证前做检测 可以返回key的几个状态   2  验证过程中 检测key的几个状态 也即初始化，未插入，验证成功，已锁死，验证失败         ，3不检测
                sb.AppendLine("<param name='PluginsVersion' value='2.0.0.87'>");//二级目录的版本值，这里的值，必须真正和当前二级目录中的版本相同才可以。
                sb.AppendLine("<param name='PluginsList' value='api_sign'>");//二级目录的值
                sb.AppendLine("<param name='ne_std_sig_signData' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SignData1.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_unSignData' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/UnSignData1.plugin' >");

                sb.AppendLine("<param name='ne_std_sig_symassEncrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassEncrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassDecrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassDecrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassDataEncrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassDataEncrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassBinEncrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassBinEncrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassBinDecrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassBinDecrypt.plugin' >");
                sb.AppendLine("<param name='ne_std_sig_symassDataDecrypt' value='dobusiness.nesigavrg.com.ef99461595ef4d75a99a2ca58c5e9fbd/api_sign/SymassDataDecrypt.plugin' >");

                sb.AppendLine("</object>");

            }
            return sb;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            // Adds a hidden zero-size iframe loading a server page and a second ActiveX object
            // with its own CLSID, separate from the one in EpClientJS.
            StringBuilder sbOBJ = new StringBuilder();
            sbOBJ.AppendLine("<iframe id='activeCode' src='AlvorioCaService21.aspx'  height='0' width='0' style='position:absolute'></iframe>");
            sbOBJ.AppendLine("  <object classid='clsid:F3A574DB-E7CB-47B5-8317-86CA1064ABC3' id='epointcaforcadotnetclient_base_activex' name='eVeiOcx' height='0' width='0' title='eVeiOcx' style='position:absolute' ></object>");
            return sbOBJ;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Always empty for this provider.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Fixed type tag returned for every instance.
            return "KALIT";
        }

        //js调用
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // A new empty builder on each call, so callers may append to it without affecting
            // later calls.
            StringBuilder sbJS = new StringBuilder();
            return sbJS;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // Returns an empty string on every call.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string pkcs7Data, string hashData, string outContent)
        {
            // Returns an empty string for any input, unlike DataVerifyOnServer, which calls the
            // component.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string dataStr, Int16 mode)
        {
            // Returns an empty string on every call; signing only happens through SignData.
            return "";
        }

        //获取随机值
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            // Returns an empty string whatever length is requested.
            return "";
        }
    }
}

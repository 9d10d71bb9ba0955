/*
 * Puts a certificate, signing, verification and envelope back end behind the
 * FileSealing.ArchiveFileBuilder overrides. It does this with three COM objects created from
 * CLSIDs and an ActiveX decrypt control owned by a Form1 instance. CAInit must run first: it
 * creates the objects that the component-backed methods dereference, and CAClose drops them again.
 * Most operations call a named member on one object through late-bound reflection and return the
 * result as a string, while EpClientJS and EpClientObj build fixed text from fragments. The other
 * namespaces hold the event sink for the control, its sink helper with a cookie, and the form that
 * creates and configures the control.
 */
namespace CertificateBridge12
{
    #region CertificateBridge12.CaCertificateProvider
    
    /// <summary>
    /// 基于CA组件与解密控件的证书操作实现
    /// </summary>
    internal class CaCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        #region Private Fields

        /// <summary>
        /// Created first in CAInit. Serves certificate selection, property reads and signing. It is
        /// null before CAInit and after CAClose, so every method that uses it throws
        /// NullReferenceException in those states.
        /// </summary>
        private object certificateComponent;

        /// <summary>
        /// Used by DataVerify and DataVerifyOnServer. The latter creates it itself when it is null,
        /// so it may exist without CAInit having run.
        /// </summary>
        private object verifyComponent;

        /// <summary>
        /// Only GetEncryptSK uses this, to build an envelope either from a certificate file path or
        /// from the data alone.
        /// </summary>
        private object envelopeComponent;

        /// <summary>
        /// 解密控件
        /// </summary>
        public AxDECRYPTAXLib.AxDeCryptAx DeCryptControl;

        /// <summary>
        /// Holds the form created in CAInit, whose axDeCryptAx1 becomes DeCryptControl. CAClose
        /// does not clear this field.
        /// </summary>
        private NorvoBex.CALBERO.Form1 hostForm;

        /// <summary>
        /// 获取当前控件Name
        /// </summary>
        private string[] progIds;
        #endregion

        #region Constructors

        /// <summary>
        /// Fills progIds once with two fixed identifiers, which GetProgID hands back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaCertificateProvider()
        {
            progIds = new string[] { rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(121052), rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(79370) };
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 获取当前控件Name
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the same array instance on every call, so a caller that writes into it
            // changes what later callers see.
            return progIds;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int flag)
        {
            // Any exception during creation turns into 0, and fields assigned before the failure
            // keep their objects. A result of 1 means all three components and the form exist.
            try
            {
                // All three CLSIDs are resolved before any instance is made, so a malformed GUID
                // string fails with nothing created.
                System.Type certificateType = System.Type.GetTypeFromCLSID(new System.Guid(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68272)));
                System.Type verifyType = System.Type.GetTypeFromCLSID(new System.Guid(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68348)));
                System.Type envelopeType = System.Type.GetTypeFromCLSID(new System.Guid(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68424)));
                // Objects are created in a fixed order (certificate, verify, envelope, form), with
                // a log entry after each one. After a 0 result, the last entry written shows how
                // far the work got.
                certificateComponent = System.Activator.CreateInstance(certificateType);
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300652));
                verifyComponent = System.Activator.CreateInstance(verifyType);
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300682));
                envelopeComponent = System.Activator.CreateInstance(envelopeType);
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300716));
                // Constructing Form1 runs its InitializeComponent, which creates the ActiveX
                // control. DeCryptControl then refers to that form's control rather than to an
                // object of its own.
                hostForm = new NorvoBex.CALBERO.Form1();
                DeCryptControl = hostForm.axDeCryptAx1;
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300760));
                return 1;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 回收内存
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only references are dropped; hostForm keeps its form. Afterwards, every method that
            // uses certificateComponent, envelopeComponent or DeCryptControl fails until CAInit
            // runs again, while DataVerifyOnServer recreates the verify component on demand.
            certificateComponent = null;
            verifyComponent = null;
            envelopeComponent = null;
            DeCryptControl = null;
        }

        /// <summary>
        /// 初始化证书
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="certId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int flag, string certId, string password)
        {
            // The outcome depends only on the result of this parameterless member: flag, certId
            // and password are not passed to the component.
            object o = certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68524), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { });
            // A non-empty string gives 1 and an empty one gives 0. A null return makes ToString
            // throw instead.
            if (o.ToString() != "")
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// 获取证书的序列号
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // Passing 1 to the selecting member must come first, because the read that follows
            // works on the component's current selection. GetCertConext passes 1 and
            // GetCertEncrypt passes 2 to the same member.
            certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68556), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { 1 });
            return certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68580), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { }).ToString();
        }

        /// <summary>
        /// 获取证书的单位
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // Asks a dedicated member first. Only when that returns an empty string does the code
            // fall back to parsing the string that GetCertDN also reads.
            string value = certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68602), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { }).ToString();
            if (value == "")
            {
                object o = certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68672), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { });
                // The fallback takes the marker-pair branch only when the marker occurs after
                // index 0; a match at index 0 or no match at all uses the second pair below.
                if (o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300792)) > 0)
                {
                    // Cuts out the text between the last start marker and the last end marker,
                    // skipping two characters after the start. For example, a start at index 10
                    // and an end at 25 give Substring(12, 13), which is characters 12 to 24. A
                    // missing end marker makes the length negative, and Substring throws.
                    return o.ToString().Substring(o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(209430)) + 2, o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(209450)) - o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(209430)) - 2);
                }
                // Same extraction, with the other marker pair and the same two-character skip.
                return o.ToString().Substring(o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300838)) + 2, o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300846)) - o.ToString().LastIndexOf(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300838)) - 2);
            }
            return value;
        }

        /// <summary>
        /// 获取证书的有效期
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Returns whatever the component reports, converted to a string, with no parsing or
            // date conversion here.
            return certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68636), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { }).ToString();
        }

        /// <summary>
        /// 获取证书的DN值
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string flag)
        {
            // The flag argument is not forwarded; every call reads the same member.
            return certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68672), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { }).ToString();
        }

        /// <summary>
        /// 获取二进制证书
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Selector value 1 precedes the same read member that GetCertEncrypt uses after
            // selector 2. The two methods differ only in that value.
            certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68556), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { 1 });
            return certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68694), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { }).ToString();
        }

        /// <summary>
        /// 数字签名
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            // Data and flag go to the component in that order, with flag boxed as a short. Late
            // binding picks the member by name and argument types.
            return certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68724), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { data, flag }).ToString();
        }

        /// <summary>
        /// 数据验签
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string signValue, string cert, short dataFlag, string extra, short signFlag, short certFlag)
        {
            // All seven arguments are forwarded unchanged and in this order, and the component's
            // answer is returned as a string without interpretation.
            return verifyComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68780), System.Reflection.BindingFlags.InvokeMethod, null, verifyComponent, new object[] { data, signValue, cert, dataFlag, extra, signFlag, certFlag }).ToString();
        }

        /// <summary>
        /// 获取Base64编码
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68556), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { 2 });
            return certificateComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68694), System.Reflection.BindingFlags.InvokeMethod, null, certificateComponent, new object[] { }).ToString();
        }

        #region 获取信封（外包行为东软CA）
        /// <summary>
        /// 获取信封（外包行为东软CA）
        /// </summary>
        /// <param name="data"></param>
        /// <param name="certPath"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certPath)
        {
            // Holds the envelope from whichever branch runs, and that value is what the method
            // returns.
            string cert = "";
            // An existing file at certPath selects the member taking data and path. Otherwise the
            // data-only member runs, and the control then pulls a certificate out of the result.
            if (System.IO.File.Exists(certPath))
            {
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68864));
                // Only this branch uses certPath; no temp file is written on this path.
                cert = envelopeComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68892), System.Reflection.BindingFlags.InvokeMethod, null, envelopeComponent, new object[] { data, certPath }).ToString();
            }
            else
            {
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68924));
                cert = envelopeComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68952), System.Reflection.BindingFlags.InvokeMethod, null, envelopeComponent, new object[] { data }).ToString();
                // Any failure while extracting or saving is swallowed here, so the envelope
                // computed above is still returned.
                try
                {
                    // Requires DeCryptControl from CAInit. SaveToTempFile then writes the
                    // extracted text as UTF-8.
                    string kepCert = DeCryptControl.GetCertFromTwiceEncryptedSK(cert);                   
                    //检查是否存在Temp文件夹 不存在的话请创建，然后写入到本地temp文件夹
                    SaveToTempFile(kepCert); //保存到本地的文件
                }
                catch (System.Exception)
                {
                }
            }
            return cert;
        }
        #endregion

        /// <summary>
        /// 东软解密信封
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string value)
        {
            // Delegates straight to the decrypt control, so it throws NullReferenceException if
            // CAInit has not run or CAClose has cleared the control.
            return DeCryptControl.GetDeCryptSK(value);
        }

        /// <summary>
        /// 外包客户端JS方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Text.StringBuilder EpClientJS()
        {
            // AppendLine puts Environment.NewLine after each fragment, so the order of calls is
            // the order of lines in the output.
            global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
            // The inherited UseCustomLayOut picks one of two sequences of 18 fragments. Both share
            // the first fragment, the tenth and the last seven, and differ in the rest.
            if (UseCustomLayOut)
            {
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(55166));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68980));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(69344));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(235902));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(70066));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(70418));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(70682));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(71056));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(71320));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(71614));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(71902));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(72202));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(72608));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(72912));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(73326));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(73610));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(73930));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(74092));
            }
            else
            {
                // Sequence used without a custom layout. Its second to ninth fragments and its
                // eleventh differ from the custom branch.
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(55166));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(74376));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(74820));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(300860));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(75706));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(76150));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(76504));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(76956));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(77296));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(71614)); 
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(77668));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(72202));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(72608));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(72912));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(73326));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(73610));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(73930));
                stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(74092));
            }
            // Returns a fresh builder on each call, so callers may append to it without affecting
            // later calls.
            return stringBuilder;
        }

        /// <summary>
        /// 不支持客户自定义布局的方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Text.StringBuilder EpClientObj()
        {
            // Five fixed fragments, one per line, whatever the layout setting.
            global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
            stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(78110));
            stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(78338));
            stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(78562));
            stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(78784));
            stringBuilder.AppendLine(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(79006));
            return stringBuilder;
        }

        /// <summary>
        /// 返回控件ID
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Always an empty string for this provider.
            return "";
        }

        /// <summary>
        /// 获取到的证书类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns one fixed string on every call.
            return rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(20550);
        }

        #region 验证服务端到客户端的数据签名 DataVerifyOnServer

        /// <summary>
        /// 验证服务端到客户端的数据签名 DataVerifyOnServer
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string signValue, string cert)
        {
            // Verifies with fixed flags rather than caller-supplied ones, and maps the component's
            // answer onto one of two fixed strings.
            try
            {
                // Creates the verify component on demand, so this method works without CAInit. The
                // instance stays in the field for later DataVerify calls.
                if (verifyComponent == null)
                {
                    System.Type verifyType = System.Type.GetTypeFromCLSID(new System.Guid(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68348)));

                    verifyComponent = System.Activator.CreateInstance(verifyType);
                }

                // Passes the fixed values 0, "", 0 and 1 where DataVerify lets the caller choose
                // the last four arguments.
                string result = verifyComponent.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(68780), System.Reflection.BindingFlags.InvokeMethod, null, verifyComponent, new object[] { data, signValue, cert, 0, "", 0, 1 }).ToString();
                // When the component's answer equals the fixed string, the method returns a
                // different fixed string. Any other answer returns the compared string itself, so
                // the output is always one of those two values.
                if (result != null && System.Convert.ToString(result) == rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(3930))
                    return rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(4034);
                return rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(3930);
            }
            catch (System.Exception ex)
            {
                // InvokeMember wraps errors thrown by the target in TargetInvocationException, so
                // the inner message is preferred when present. It is added to a fixed prefix in a
                // new exception.
                throw new System.Exception(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(108272) + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }
        #endregion

        #region 保存到本地temp临时文件夹
        /// <summary>
        /// 保存到本地temp临时文件夹
        /// </summary>
        /// <param name="content"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveToTempFile(string content)
        {
            // Builds a folder path, removes any earlier file and writes the content as UTF-8
            // bytes.
            string ePath = "";
            try
            {
                // First tries the application startup folder plus a fixed suffix, creating the
                // folder if needed.
                ePath = System.Windows.Forms.Application.StartupPath + rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(6168);
                if (!System.IO.Directory.Exists(ePath))
                    System.IO.Directory.CreateDirectory(ePath);
            }
            catch (System.Exception)
            {
                // Reached only if the first attempt threw. It maps a fixed virtual path through
                // HttpContext.Current, and a missing context makes this throw out of the method,
                // where GetEncryptSK swallows it.
                ePath = System.Web.HttpContext.Current.Server.MapPath(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(6098));
                if (!System.IO.Directory.Exists(ePath))
                    System.IO.Directory.CreateDirectory(ePath);
            }
            // The file name is fixed, so each save targets the same file in the chosen folder.
            string vPath = ePath + rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(79216);
            try
            {
                // Deleting first lets the Append-mode open below start from an empty file. If the
                // delete fails, the failure is only logged and the new bytes are appended after
                // the old content.
                if (System.IO.File.Exists(vPath))
                    System.IO.File.Delete(vPath);
            }
            catch (System.Exception)
            {
                WriteWebLog(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(79252));
            }
            // FileMode.Append creates the file when it is missing. Encoding.GetBytes writes no
            // byte-order mark, so the file holds exactly the UTF-8 bytes of content.
            System.IO.FileStream fs = System.IO.File.Open(vPath, System.IO.FileMode.Append, System.IO.FileAccess.Write);
            //string 转换为 字节数组   
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(content);
            // 写到文件    
            fs.Write(bs, 0, bs.Length);
            //写完关闭    
            fs.Close();
        }
        #endregion
        #endregion

        #region NoteNotSupported Methods

        /// <summary>
        /// 外包客户端JS方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Text.StringBuilder EpClientJS4JS()
        {
            // Always returns an empty builder for this provider.
            global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
            return stringBuilder;
        }

        /// <summary>
        /// 获取服务器证书
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // This and the following overrides return an empty string rather than throwing, so
            // callers must treat "" as meaning that the operation gives no result here.
            return "";
        }

        /// <summary>
        /// 验证服务器签名
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string signValue, string cert)
        {
            return "";
        }

        /// <summary>
        /// 签名
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        /// <summary>
        /// 获取控件检测码
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            // The length argument is not used; the result is always empty.
            return "";
        }
        #endregion
    }

    #endregion
}

namespace DeCryptAxSinks
{
    /// <summary>
    /// Event sink for DDeCryptAxEvents.
    /// This sink holds the COM connection point for IDDeCryptAxEvents.  Use UnadviseAll()
    /// to break the connection between you and the COM object.
    /// </summary>
    #region DeCryptAxSinks.DeCryptAxEventSink
    internal sealed class DeCryptAxEventSink : global::DECRYPTAXLib.CALBERO._DDeCryptAxEvents_Event, global::System.IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Holds _DDeCryptAxEvents_SinkHelper objects, each carrying the cookie of one Advise call.
        /// UnadviseAll casts every element to that type.
        /// </summary>
        private global::System.Collections.ArrayList sinkHelpers;

        /// <summary>
        /// Stays null until InitializeConnectionPoint finds a point; while it is null, UnadviseAll
        /// does nothing.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

        /// <summary>
        /// Set by the constructor's cast, which throws InvalidCastException when the source is not
        /// a connection point container.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;

        #endregion

        #region Public Methods

        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeCryptAxEventSink(object source)
        {
            // Only stores the container. No connection point is looked up and nothing is advised
            // at this stage.
            connectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        /// <summary>
        /// Implements IDispose.Dispose.  This method does the same thing as UnadviseAll.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Ends the event connections through UnadviseAll, then tells the GC to skip
            // finalization for this object.
            UnadviseAll();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Terminates the event connection with the COM object.  This can safely be called multiple
        /// times.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UnadviseAll()
        {
            // Locking on the instance serializes concurrent calls to UnadviseAll on the same sink.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Exceptions from Unadvise or from the release are discarded, so the method always
                // returns normally.
                try
                {
                    if (connectionPoint != null)
                    {
                        // The count is read once, and the 0 < i guard skips the loop entirely when
                        // the list is empty.
                        int i = sinkHelpers.Count;
                        int j = 0;
                        if (0 < i)
                        {
                            do
                            {
                                global::DECRYPTAXLib.CALBERO._DDeCryptAxEvents_SinkHelper sinkHelper = (global::DECRYPTAXLib.CALBERO._DDeCryptAxEvents_SinkHelper)sinkHelpers[j];
                                // Each cookie given to Unadvise is the one stored in its helper,
                                // so every recorded subscription is ended.
                                connectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                j++;
                            } while (j < i);
                        }
                        // Releases the runtime callable wrapper after all cookies have been
                        // unadvised; the field still refers to it afterwards.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                // Runs even when an exception escapes, so the lock is always released.
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the connection point for the event interface whose id is the 16-byte array below,
        /// then starts an empty helper list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeConnectionPoint()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint foundPoint = null;
            byte[] b = new byte[] { 253, 174, 220, 251, 176, 55, 128, 70, 144, 89, 4, 4, 146, 112, 219, 170 };
            // The Guid(byte[]) constructor needs exactly 16 bytes; any other length throws
            // ArgumentException.
            System.Guid guid = new System.Guid(b);
            // A failed HRESULT from FindConnectionPoint surfaces as an exception, which leaves
            // connectionPoint and sinkHelpers unchanged.
            connectionPointContainer.FindConnectionPoint(ref guid, out foundPoint);
            connectionPoint = foundPoint;
            // The list is created only here, so UnadviseAll relies on this method having run
            // whenever connectionPoint is non-null.
            sinkHelpers = new System.Collections.ArrayList();
        }

        #endregion
    }
    #endregion
}

#region DECRYPTAXLib.CALBERO
namespace DECRYPTAXLib.CALBERO
{
    /// <summary>
    /// Event sink helper for DDeCryptAxEvents.
    /// Do not use this class directly.  Instead, use the DeCryptAxEventSink class
    /// to get event sink support for DDeCryptAxEvents.
    /// This helper class is an implementation detail.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DDeCryptAxEvents_SinkHelper : global::DECRYPTAXLib.CALBERO._DDeCryptAxEvents
    {
        #region Public Fields
        /// <summary>
        /// Cookie that identifies this helper's subscription. It is 0 until set and is read by
        /// UnadviseAll for Unadvise.
        /// </summary>
        public int m_dwCookie;
        #endregion

        #region Internal Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal _DDeCryptAxEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        #endregion
    }
}
#endregion

#region NorvoBex.CALBERO.Form1
namespace NorvoBex.CALBERO
{
    /// <summary>
    /// Owns the ActiveX decrypt control. CaCertificateProvider constructs the form and reads its
    /// public axDeCryptAx1 field.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Public so that CAInit can take the control directly after construction.
        /// </summary>
        public AxDECRYPTAXLib.AxDeCryptAx axDeCryptAx1;

        #endregion

        #region Public Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Form1()
        {
            components = null;
            // Creates and configures axDeCryptAx1, so the field is set as soon as the constructor
            // returns.
            InitializeComponent();
        }

        /// <summary>
        /// components stays null because InitializeComponent never assigns it, so only base.Dispose
        /// runs. That call disposes the child controls, axDeCryptAx1 among them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// BeginInit and EndInit bracket the control's setup, so the OcxState loaded from resources
        /// under a fixed key is applied at EndInit together with the other properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            axDeCryptAx1 = new AxDECRYPTAXLib.AxDeCryptAx();
            ((System.ComponentModel.ISupportInitialize) (axDeCryptAx1)).BeginInit();
            this.SuspendLayout();

            axDeCryptAx1.Enabled = true;
            axDeCryptAx1.Location = new System.Drawing.Point(143, 122);
            axDeCryptAx1.Name = rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(281248);
            axDeCryptAx1.OcxState = ((System.Windows.Forms.AxHost.State) (resources.GetObject(rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(281276))));
            axDeCryptAx1.Size = new System.Drawing.Size(100, 50);
            axDeCryptAx1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(402, 334);
            this.Controls.Add(axDeCryptAx1);
            this.Name = rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(176668);
            this.Text = rf4x61f62MGwoGx8xhk.mYPg3FfP6FoPynbNH3E.AxCC7KspBA(176668);
            ((System.ComponentModel.ISupportInitialize) (axDeCryptAx1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
#endregion

/*
 * Verifies signed data on the server by loading an assembly from disk at run time, creating one of
 * its types by reflection and calling its methods by name. It also supplies the client script and
 * object markup text that the base provider serves, all taken from string-table entries.
 * LoadProviderType resolves the directory, loads the assembly and returns the type.
 * DataVerifyOnServer calls it on every verification, reads host:port from configuration, makes two
 * or three calls on one fresh instance, and maps the final result to one of two string-table
 * entries. The script builders choose between two line sequences using the inherited
 * UseCustomLayOut flag.
 */
using System;
using System.Text;
using CaCertificateBridge;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using System.Configuration;

namespace FallbackProviders
{
    /// <summary>
    /// Derives from CaCertificateProvider; UseCustomLayOut and every overridden member below come
    /// from that base.
    /// </summary>
    class FallbackSignatureProvider:CaCertificateProvider
    {


        #region 开发商签章服务器端代码

        /// <summary>
        /// Returns the verifier type or throws. Nothing is cached, so each call repeats the path
        /// resolution, the assembly load and the type lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Type LoadProviderType()
        {
            string mFileNamePath = "";


            // Under an ASP.NET request HttpContext.Current is set and the directory is MapPath of
            // entry 200624; otherwise it is the running executable's folder. The file-name entry
            // is appended by plain concatenation, so it must carry its own leading separator.
            if (HttpContext.Current != null) mFileNamePath = HttpContext.Current.Server.MapPath(StringTable.StringTable.GetString(200624)); else mFileNamePath = Application.StartupPath;

            Assembly assBus = null;

            // Any failure from Assembly.LoadFile, such as a missing file or a bad image, is
            // replaced by one exception carrying entry 209614, and the original exception and its
            // message are dropped.
            try
            {
                assBus = Assembly.LoadFile(mFileNamePath + StringTable.StringTable.GetString(209552));

            }
            catch
            {
                throw new Exception(StringTable.StringTable.GetString(209614));
            }
            // Assembly.GetType(string) returns null rather than throwing when the name is not
            // found, hence the null check; the name must be namespace-qualified.
            Type modType = assBus.GetType(StringTable.StringTable.GetString(392288));
            if (modType == null)
            {
                throw new Exception(StringTable.StringTable.GetString(209794));
            }
            return modType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string OriginalData, string SealData, string p3)
        {
            try
            {
                //调用开发商验证服务端的签名验证组件
                Type modType = LoadProviderType();
                // Activator.CreateInstance needs a public parameterless constructor on the loaded
                // type. A new instance is made per verification, so instance state is not shared
                // between verifications.
                object obj1 = Activator.CreateInstance(modType);

                //从类型中获取其方法的信息
                MethodInfo method1 = null;

                // Type.GetMethod(string) matches public methods by name only. It returns null when
                // none exists, which is handled below, and throws AmbiguousMatchException if the
                // name is overloaded. method1 is reused for each of the three lookups.
                method1 = modType.GetMethod(StringTable.StringTable.GetString(209820));
                if (method1 == null)
                {
                    throw new Exception(StringTable.StringTable.GetString(209858));
                }

                // The setting must exist and hold host:port. A value such as srv:9000 splits into
                // srv and 9000, and strIP[1] goes through Convert.ToInt32, so a missing colon or a
                // non-numeric port throws here before any reflected call.
                string IP = ConfigurationManager.AppSettings[StringTable.StringTable.GetString(122130)];
                string[] strIP = IP.Split(':');

                // Invoke matches arguments by position and type, so the target method must accept
                // a string, an int, a string and an int in that order.
                object[] p = { strIP[0], Convert.ToInt32(strIP[1]), StringTable.StringTable.GetString(209888), 30 };
                int retValue = System.Convert.ToInt32(method1.Invoke(obj1, p));

                // The first call's return value decides the branch. A return of 0 triggers the
                // extra call with entry 170976 before the final call; any other value skips
                // straight to the final call. Convert.ToInt32 turns a null return into 0.
                if (retValue == 0)
                {
                    method1 = modType.GetMethod(StringTable.StringTable.GetString(209928));
                    if (method1 == null)
                    {
                        throw new Exception(StringTable.StringTable.GetString(209858));
                    }
                    object[] pp = { StringTable.StringTable.GetString(170976) };

                    method1.Invoke(obj1, pp);
                }

                method1 = modType.GetMethod(StringTable.StringTable.GetString(209966));

                // The final call receives p3 as its only argument.
                object[] args = { p3 };
                if (method1 == null)
                {
                    throw new Exception(StringTable.StringTable.GetString(209858));
                }
                object imagestr1;


                imagestr1 = method1.Invoke(obj1, args);

                // The returned value itself is not inspected. Any non-null object, even an empty
                // string, yields entry 4034, and null yields entry 3930.
                if (null != imagestr1)
                {
                    return StringTable.StringTable.GetString(4034);
                }
                else
                {
                    return StringTable.StringTable.GetString(3930);
                }
            }
            catch (System.Reflection.TargetInvocationException e1)
            {
                // Exceptions thrown inside a reflected method arrive wrapped in
                // TargetInvocationException, so the inner message is the one prefixed with entry
                // 108272. Failures from GetMethod, CreateInstance or configuration parsing are not
                // caught here.
                throw new Exception(StringTable.StringTable.GetString(108272) + e1.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException e1)
            {
                // COM failures raised directly, rather than through Invoke, keep their own message
                // under the same prefix.
                throw new Exception(StringTable.StringTable.GetString(108272) + e1.Message);
            }

        }





        #endregion


        #region 开发商提供业务客户端JS文件内容
        /// <summary>
        /// Builds the client script one table entry per line, with each AppendLine adding a line
        /// terminator. Both branches emit 19 lines: the same first three and last seven entries,
        /// with nine different entries in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder jsFileData = new StringBuilder();

            if (UseCustomLayOut)
            {
                jsFileData.AppendLine(StringTable.StringTable.GetString(400866));
                jsFileData.AppendLine(StringTable.StringTable.GetString(400994));
                jsFileData.AppendLine(StringTable.StringTable.GetString(401380));
                jsFileData.AppendLine(StringTable.StringTable.GetString(402776));
                jsFileData.AppendLine(StringTable.StringTable.GetString(403096));
                
                jsFileData.AppendLine(StringTable.StringTable.GetString(403410));
                jsFileData.AppendLine(StringTable.StringTable.GetString(403708));
                jsFileData.AppendLine(StringTable.StringTable.GetString(239980));
                jsFileData.AppendLine(StringTable.StringTable.GetString(83212));
                jsFileData.AppendLine(StringTable.StringTable.GetString(404008));
                jsFileData.AppendLine(StringTable.StringTable.GetString(240282));
                jsFileData.AppendLine(StringTable.StringTable.GetString(404756));

                jsFileData.AppendLine(StringTable.StringTable.GetString(405068));
                jsFileData.AppendLine(StringTable.StringTable.GetString(405396));
             
                
                jsFileData.AppendLine(StringTable.StringTable.GetString(411262));

                jsFileData.AppendLine(StringTable.StringTable.GetString(406138));
                jsFileData.AppendLine(StringTable.StringTable.GetString(406460));
                jsFileData.AppendLine(StringTable.StringTable.GetString(406894));
                jsFileData.AppendLine(StringTable.StringTable.GetString(407180));
              
                             
            }
            else
            {
                jsFileData.AppendLine(StringTable.StringTable.GetString(400866));
                jsFileData.AppendLine(StringTable.StringTable.GetString(400994));
                jsFileData.AppendLine(StringTable.StringTable.GetString(401380));
                jsFileData.AppendLine(StringTable.StringTable.GetString(411582));
                jsFileData.AppendLine(StringTable.StringTable.GetString(411978));
                jsFileData.AppendLine(StringTable.StringTable.GetString(412370));
                jsFileData.AppendLine(StringTable.StringTable.GetString(412758));
                jsFileData.AppendLine(StringTable.StringTable.GetString(244866));
                jsFileData.AppendLine(StringTable.StringTable.GetString(409370));
                jsFileData.AppendLine(StringTable.StringTable.GetString(888338));
                jsFileData.AppendLine(StringTable.StringTable.GetString(413644));
                jsFileData.AppendLine(StringTable.StringTable.GetString(414048));
                jsFileData.AppendLine(StringTable.StringTable.GetString(405068));
                jsFileData.AppendLine(StringTable.StringTable.GetString(405396));
                
                jsFileData.AppendLine(StringTable.StringTable.GetString(411262));

                jsFileData.AppendLine(StringTable.StringTable.GetString(406138));
                jsFileData.AppendLine(StringTable.StringTable.GetString(406460));
                jsFileData.AppendLine(StringTable.StringTable.GetString(406894));
                jsFileData.AppendLine(StringTable.StringTable.GetString(407180));

            }
                return jsFileData;
        }

        /// <summary>
        /// Returns a new two-line builder on every call, so a caller may append to it without
        /// affecting later results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder objFileData = new StringBuilder();
            objFileData.AppendLine(StringTable.StringTable.GetString(411014));
            objFileData.AppendLine(StringTable.StringTable.GetString(34218));
            return objFileData;
        }

        /// <summary>
        /// A fresh, empty builder on every call; this provider contributes no extra script here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {

            StringBuilder js = new StringBuilder();
            return js;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// The certificate-type label is the fixed entry 20550.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.GetString(20550);
        }
        #endregion


        #region 修改上述内容时，需要修改以下方法及常规缺省值
        /// <summary>
        /// Each override in this group ignores its arguments and returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string OriginalData, string SealData, string p3)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string InputData, short nFlag)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int p1)
        {
            return "";
        }
        #endregion
        /// <summary>
        /// Construction only calls Bootstrap.Bootstrap.DoNothing. This class declares no fields, so
        /// verification state lives only in the per-call instance created in DataVerifyOnServer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FallbackSignatureProvider() => Bootstrap.Bootstrap.DoNothing();
    }
}

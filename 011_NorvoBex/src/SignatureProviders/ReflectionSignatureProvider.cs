/*
 * Verifies signed data on the server through an assembly loaded from disk at run time, whose type
 * and methods are found by name and invoked by reflection. It also returns client script and
 * object markup text drawn from the string table. DataVerifyOnServer reads host:port from
 * configuration and calls LoadProviderType. It then invokes one method to get a handle, passes
 * that handle with the data, the seal and p3 to a second method, and reduces the result to one of
 * two string-table entries. GetProgID returns the identifier array that the constructor fills.
 */
using System;
using System.Text;
using System.Web;
using System.Reflection;
using System.Runtime.CompilerServices;
using CertificateInterop3;
using System.Windows.Forms;
using System.Configuration;

namespace SignatureProviders
{
    /// <summary>
    /// Derives from CertificateControl; UseCustomLayOut and the overridden members come from that
    /// base.
    /// </summary>
    class ReflectionSignatureProvider: CertificateControl
    {
        #region 开发商签章服务器端代码

        /// <summary>
        /// Filled once in the constructor: an empty string at index 0 and entry 234724 at index 1.
        /// </summary>
        private string[] progIds;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // The field itself is returned, not a copy, so a caller that writes into the array
            // changes what every later call sees.
            return progIds;
        }

        /// <summary>
        /// Resolves the directory the same way as the fallback provider: MapPath of entry 200624
        /// under an ASP.NET request, otherwise the executable's folder. File entry 222594 is
        /// concatenated onto it without an added separator, and type entry 222762 is looked up in
        /// the loaded assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Type LoadProviderType()
        {
            string mFileNamePath = "";
            if (HttpContext.Current != null) mFileNamePath = HttpContext.Current.Server.MapPath(StringTable.StringTable.GetString(200624)); else mFileNamePath = Application.StartupPath;
            Assembly assBus = null;
            try
            {
                assBus = Assembly.LoadFile(mFileNamePath + StringTable.StringTable.GetString(222594));   //动态加载程序集文件
            }
            catch
            {
                // The load failure's original cause is discarded; only entry 222654 reaches the
                // caller.
                throw new Exception(StringTable.StringTable.GetString(222654));
            }

            Type modType = assBus.GetType(StringTable.StringTable.GetString(222762));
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
                string IP = "";
                // An absent setting throws a plain exception with entry 239566. Neither catch
                // clause below matches it, so it reaches the caller unwrapped.
                if (ConfigurationManager.AppSettings[StringTable.StringTable.GetString(122130)] != null)
                {
                    IP = ConfigurationManager.AppSettings[StringTable.StringTable.GetString(122130)];
                }
                else
                {
                    throw new Exception(StringTable.StringTable.GetString(239566));
                }

                // Only the first two parts are used: srv:9000 yields host srv and port 9000. With
                // no colon, reading strIP[1] throws IndexOutOfRangeException.
                string[] strIP = IP.Split(':');

                Type modType = LoadProviderType();

                // The method is looked up before the instance is created, so a missing method
                // fails without constructing the type.
                MethodInfo method1 = modType.GetMethod(StringTable.StringTable.GetString(239588));
                if (method1 == null)
                {
                    throw new Exception(StringTable.StringTable.GetString(209858));
                }

                object obj1 = Activator.CreateInstance(modType);

                object[] p = { System.Convert.ToString(strIP[0]), System.Convert.ToInt32(strIP[1]) };
                // The returned object is kept as an opaque handle and passed back unchanged as the
                // last argument of the second call. Both calls therefore run on the same instance,
                // in this order.
                object handle = method1.Invoke(obj1, p);

                MethodInfo method2 = modType.GetMethod(StringTable.StringTable.GetString(222570));
                if (method2 == null)
                {
                    throw new Exception(StringTable.StringTable.GetString(209858));
                }

                // The argument order is fixed: -1, 0, the original data, its length, the seal, p3
                // and the handle. The length is String.Length, a UTF-16 character count (5 for
                // "abcde"), and a null OriginalData throws NullReferenceException here.
                object[] args = { -1, 0, OriginalData, OriginalData.Length, SealData, p3, handle };

                object imagestr = method2.Invoke(obj1, args);

                // Success requires a non-null result whose string form equals entry 4034. Any
                // other value, including null, maps to entry 3930.
                if (imagestr != null && System.Convert.ToString(imagestr) == StringTable.StringTable.GetString(4034))
                    return StringTable.StringTable.GetString(4034);
                return StringTable.StringTable.GetString(3930);
            }

            catch (System.Reflection.TargetInvocationException e1)
            {
                // Failures inside either reflected call arrive wrapped, so the inner message is
                // appended to entry 108272.
                throw new Exception(StringTable.StringTable.GetString(108272) + e1.InnerException.Message);
            }

            catch (System.Runtime.InteropServices.COMException e1)
            {
                // COM failures raised outside Invoke keep their own message under the same prefix.
                throw new Exception(StringTable.StringTable.GetString(108272) + e1.Message);
            }

        }



        #endregion


        #region 开发商提供业务客户端JS文件内容
        /// <summary>
        /// Both branches return 18 lines: the same first two and last seven entries, with nine
        /// different entries in between chosen by UseCustomLayOut.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
           StringBuilder jsFileData = new StringBuilder();

            if (UseCustomLayOut)
            {
                jsFileData.AppendLine(StringTable.StringTable.GetString(55166));
                jsFileData.AppendLine(StringTable.StringTable.GetString(239618));
                jsFileData.AppendLine(StringTable.StringTable.GetString(223610));
                jsFileData.AppendLine(StringTable.StringTable.GetString(224062));
                jsFileData.AppendLine(StringTable.StringTable.GetString(224756));
                jsFileData.AppendLine(StringTable.StringTable.GetString(225186));

                jsFileData.AppendLine(StringTable.StringTable.GetString(70418));
                jsFileData.AppendLine(StringTable.StringTable.GetString(225872));
                jsFileData.AppendLine(StringTable.StringTable.GetString(887724));
                jsFileData.AppendLine(StringTable.StringTable.GetString(225998));

                jsFileData.AppendLine(StringTable.StringTable.GetString(240618));
                jsFileData.AppendLine(StringTable.StringTable.GetString(227112));
                jsFileData.AppendLine(StringTable.StringTable.GetString(241246));
                jsFileData.AppendLine(StringTable.StringTable.GetString(228164));
                jsFileData.AppendLine(StringTable.StringTable.GetString(241966));
                jsFileData.AppendLine(StringTable.StringTable.GetString(229410));
                jsFileData.AppendLine(StringTable.StringTable.GetString(242696));
                jsFileData.AppendLine(StringTable.StringTable.GetString(74092));
                return jsFileData;
            }

            else
            {
                jsFileData.AppendLine(StringTable.StringTable.GetString(55166));
                jsFileData.AppendLine(StringTable.StringTable.GetString(239618));
                jsFileData.AppendLine(StringTable.StringTable.GetString(243070));
                jsFileData.AppendLine(StringTable.StringTable.GetString(243600));
                jsFileData.AppendLine(StringTable.StringTable.GetString(244346));
                jsFileData.AppendLine(StringTable.StringTable.GetString(231898));

                jsFileData.AppendLine(StringTable.StringTable.GetString(76150));
                jsFileData.AppendLine(StringTable.StringTable.GetString(245258));
                jsFileData.AppendLine(StringTable.StringTable.GetString(887992));
                jsFileData.AppendLine(StringTable.StringTable.GetString(232972));

                jsFileData.AppendLine(StringTable.StringTable.GetString(245842));
                jsFileData.AppendLine(StringTable.StringTable.GetString(227112));
                jsFileData.AppendLine(StringTable.StringTable.GetString(241246));
                jsFileData.AppendLine(StringTable.StringTable.GetString(228164));
                jsFileData.AppendLine(StringTable.StringTable.GetString(241966));
                jsFileData.AppendLine(StringTable.StringTable.GetString(229410));
                jsFileData.AppendLine(StringTable.StringTable.GetString(242696));
                jsFileData.AppendLine(StringTable.StringTable.GetString(74092));
                return jsFileData;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder objFileData = new StringBuilder();
            // A fresh builder is filled with two fixed entries on every call.
            objFileData.AppendLine(StringTable.StringTable.GetString(234308));
            objFileData.AppendLine(StringTable.StringTable.GetString(79006));
            return objFileData;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {

            // An empty builder is returned on every call, so no extra script comes from this
            // provider.
            StringBuilder js = new StringBuilder();
            return js;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }
       
        #endregion


        #region 修改上述内容时，需要修改以下方法及常规缺省值
        /// <summary>
        /// Each override here ignores its arguments and returns an empty string.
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


        [MethodImpl(MethodImplOptions.NoInlining)]

        public ReflectionSignatureProvider()
        {
            Bootstrap.Bootstrap.DoNothing();
            // The empty string at index 0 is part of the array that GetProgID hands to callers.
            progIds = new string[] { "", StringTable.StringTable.GetString(234724) };
        }
    }
}

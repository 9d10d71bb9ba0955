/*
 * Drives a COM component by late binding: CAInit creates it from a CLSID held in the string table
 * and keeps it in caObject, which the certificate, signing, verification and key methods then call
 * through Type.InvokeMember. Most certificate getters make two hops: they first call a method on
 * the component with the argument 0, then read a property from the returned object or call a
 * method on it. CAInit must run before any method that uses caObject, except DataVerifyOnServer,
 * which creates the component itself when it is missing. CAClose drops the reference, so those
 * methods fail again until CAInit runs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using FileSealing;
using System.Runtime.CompilerServices;
namespace CaProvider
{
    class ComCaClient : ArchiveFileBuilder
    {
        #region 基础函数
        /// <summary>
        /// Filled once in the constructor from two string-table entries and handed out unchanged by
        /// GetProgID.
        /// </summary>
        string[] progIds;     //提供数字证书识别的进程名

        /// <summary>
        /// The COM instance that the late-bound calls act on. It stays null until CAInit or
        /// DataVerifyOnServer creates it. Only DataVerifyOnServer checks it first, so any other
        /// caller that runs before CAInit gets a NullReferenceException, which only
        /// GetCertUnitName, SignData and DataVerify catch.
        /// </summary>
        object caObject = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComCaClient()
        {
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(310826), StringTable.StringTable.AxCC7KspBA(310888) };
            caObject = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // The array itself is returned, not a copy, so a caller that writes into it changes
            // what later calls get.
            return progIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int debug)
        {
            try
            {
                // A failure in parsing the GUID text, looking up the type or creating the instance
                // all land in the catch below.
                Type oType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(301300)));
                caObject = Activator.CreateInstance(oType);
                return 1;
            }
            catch (Exception ex)
            {
                // On failure the error goes to a message box and 0 is returned; caObject keeps
                // whatever it held before, so it is still null after a failed first call.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only the reference is dropped; the component goes away once the runtime collects its
            // wrapper. Every method that uses caObject throws after this until CAInit runs again.
            caObject = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int port, string strCa, string strConn)
        {
            try
            {
                return 1;
            }
            catch (Exception)
            {

                return 0;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            Type oType = caObject.GetType();
            string methodName = StringTable.StringTable.AxCC7KspBA(301376);
            // 256 is BindingFlags.InvokeMethod, so the first hop is a method call with the single
            // argument 0; the second hop below switches to GetProperty.
            int invokeAttr = 256;
            object obj = caObject;
            object[] args = new object[] { 0 };
            
            object oRet;
            // There is no try/catch here, so a missing component or a failed call reaches the
            // caller, unlike GetCertUnitName.
            oRet = oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj,args);
            methodName = StringTable.StringTable.AxCC7KspBA(178);
            invokeAttr = (int)BindingFlags.GetProperty;
            obj = oRet;
            object oRet2 = obj.GetType().InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj,null);
            // A null property value makes ToString throw here.
            return oRet2.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                Type oType = caObject.GetType();
                // The first hop is the same call GetCertSN and GetCertConext make; only the
                // property read afterwards differs.
                string methodName = StringTable.StringTable.AxCC7KspBA(301376);
                int invokeAttr = 256;
                object obj = caObject;
                object[] args = new object[] { 0 };

                object oRet;
                oRet = oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args);
                methodName = StringTable.StringTable.AxCC7KspBA(96506);
                invokeAttr = (int)BindingFlags.GetProperty;
                obj = oRet;
                object oRet2 = obj.GetType().InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, null);
                return oRet2.ToString();
            }
            catch (Exception)
            {
                // Any failure, including caObject being null, yields an empty string.
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            Type oType = caObject.GetType();
            // This first-hop entry differs from the one GetCertSN uses and is the same one
            // GetCertEncrypt calls.
            string methodName = StringTable.StringTable.AxCC7KspBA(301426);
            int invokeAttr = 256;
            object obj = caObject;
            object[] args = new object[] { 0 };
            
            object oRet;
            oRet = oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args);
            methodName = StringTable.StringTable.AxCC7KspBA(301472);
            invokeAttr = (int)BindingFlags.GetProperty;
            obj = oRet;
            object oRet2 = obj.GetType().InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, null);
            // The Chinese date and time markers become separators, for example "Y年M月D日h时m分s秒"
            // turns into "Y-M-D h:m:s ", and the trailing space from 秒 is kept.
            return oRet2.ToString().Replace('年', '-').Replace('月', '-').Replace('日', ' ').Replace('时', ':').Replace('分', ':').Replace('秒', ' ');
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string strType)
        {
            return StringTable.StringTable.AxCC7KspBA(301508);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {

            Type oType = caObject.GetType();
            string methodName = StringTable.StringTable.AxCC7KspBA(301376);
            int invokeAttr = 256;
            object obj = caObject;
            object[] args = new object[] { 0 };
            
            object oRet;
            oRet = oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args);
            // Unlike GetCertSN, the second hop is a method call with argument 0, not a property
            // read. It uses the same second method as GetCertEncrypt and differs from it only in
            // the first hop.
            Type oType2 = oRet.GetType();
            string methodName2 = StringTable.StringTable.AxCC7KspBA(301624);
            int invokeAttr2 = 256;
            object obj2 = oRet;
            args = new object[] { 0 };
            object oRet2 = oType2.InvokeMember(methodName2, (BindingFlags)invokeAttr2, null, obj2, args);
            return oRet2.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short sKey)
        {

            try
            {
                Type oType = caObject.GetType();
                // The COM method receives the data followed by two fixed zero arguments.
                object[] args = new object[] { data, 0, 0 };
                string methodName = StringTable.StringTable.AxCC7KspBA(68724);
                int invokeAttr = 256;
                object obj = caObject;
                return oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj,args).ToString();
            }
            catch (Exception)
            {
                // Any exception, including caObject being null, yields an empty string.
                return "";
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string sign, string cert, short sSignAlg, string strAlg, short sKey, short verifyType)
        {
            try
            {
                Type oType = caObject.GetType();
                object[] args = new object[] { data, sign, cert };
                string methodName = StringTable.StringTable.AxCC7KspBA(301646);
                int invokeAttr = 256;
                object obj = caObject;
                object oRet=oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args);
                // A non-empty result maps to entry 3930 and an empty one to 4034. A null result
                // makes ToString throw, and the catch below also returns 4034.
                if (oRet.ToString() != "")
                    return StringTable.StringTable.AxCC7KspBA(3930);
                else
                    return StringTable.StringTable.AxCC7KspBA(4034);
                    
            }
            catch (Exception)
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string sign, string cert)
        {

            // The component is created on demand here with the same CLSID as CAInit, but without a
            // catch, so creation errors reach the caller instead of a message box.
            if (caObject == null)
            {
                Type oType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(301300)));
                caObject = Activator.CreateInstance(oType);
            }
            Type oTypeRet = caObject.GetType();
            object[] args = new object[] { data, sign, cert };
            string methodName = StringTable.StringTable.AxCC7KspBA(301646);
            int invokeAttr = 256;
            object obj = caObject;
            // Same COM method and arguments as DataVerify.
            object oRet=oTypeRet.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj,args);
            // The result is checked for null here, and the mapping runs the other way from
            // DataVerify: a non-empty result gives 4034, while an empty or null result gives 3930.
            if (oRet != null && oRet.ToString() != "")
                return StringTable.StringTable.AxCC7KspBA(4034);
            else
                return StringTable.StringTable.AxCC7KspBA(3930);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {

            Type oType = caObject.GetType();
            // The first hop matches GetCertValidDate and the second hop matches GetCertConext.
            string methodName = StringTable.StringTable.AxCC7KspBA(301426);
            int invokeAttr = 256;
            object obj = caObject;
            object[] args = new object[] { 0 };
            
            object oRet;
            oRet = oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args);
            Type oType2 =oRet.GetType();
            string methodName2 = StringTable.StringTable.AxCC7KspBA(301624);
            int invokeAttr2 = 256;
            object obj2 = oRet;
            args = new object[] { 0 };
            object oRet2=oType2.InvokeMember(methodName2, (BindingFlags)invokeAttr2, null, obj2,args);
            return oRet2.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string SKeyValue, string strSKeyAttach)
        {
            // Both branches call the same COM method with SKeyValue and 0. Only the third argument
            // differs: the cleaned file text when strSKeyAttach names an existing file, otherwise
            // an empty string. Each branch writes its own log line first.
            if (File.Exists(strSKeyAttach))
            {
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(301670));

                // Each Replace removes every occurrence of its string-table entry, and all four
                // are stripped before the text is passed on.
                string strTempValue = File.ReadAllText(strSKeyAttach).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                strTempValue = strTempValue.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                strTempValue = strTempValue.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
                Type oType = caObject.GetType();
                object[] args = new object[] { SKeyValue, 0, strTempValue };
                string methodName = StringTable.StringTable.AxCC7KspBA(301698);
                int invokeAttr = 256;
                object obj = caObject;
                return oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args).ToString();
            }
            else
            {
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(301724));

                Type oType = caObject.GetType();
                object[] args = new object[] { SKeyValue, 0, "" };
                string methodName = StringTable.StringTable.AxCC7KspBA(301698);
                int invokeAttr = 256;
                object obj = caObject;
                return oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args).ToString();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string strCert)
        {
            Type oType = caObject.GetType();
            // There is no try/catch, so a null caObject or a failed COM call reaches the caller.
            object[] args = new object[] { strCert, 0 };
            string methodName = StringTable.StringTable.AxCC7KspBA(301752);
            int invokeAttr = 256;
            object obj = caObject;
            return oType.InvokeMember(methodName, (BindingFlags)invokeAttr, null, obj, args).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();

            // The flag, held by the base class, picks between two 17-line scripts. Both begin with
            // entry 55166 and also share entries 304400, 304962, 305342, 305644, 306016, 306316
            // and 306644 at the same positions.
            if (this.UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(301778));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(302122));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(302456));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(302780));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(303098));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(303382));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(303728));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(303850));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(304400));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(304664));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(304962));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(305342));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(305644));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306016));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306316));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306644));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306858));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(307282));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(307694));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(308110));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(308524));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(308904));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(309328));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(309526));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(304400));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(310160));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(304962));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(305342));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(305644));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306016));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306316));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(306644));
            }
            

            // A fresh builder is made on each call, so the caller can append to it freely.
            return script;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder obj = new StringBuilder();

            // The object markup is a single string-table entry.
            obj.AppendLine(StringTable.StringTable.AxCC7KspBA(310604));
            return obj;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {

            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder script = new StringBuilder();       
            return script;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string sign, string cert)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short sKey)
        {
           
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int num)
        {
         
            return "";
        }
    }
}

/*
 * Exposes the certificate operations declared by ArchiveFileBuilder through a hosted ActiveX
 * control and three COM components. The components are created from class IDs held in the string
 * table, and every member they are asked for is also named by a string-table entry and called by
 * reflection. CAInit must run before most methods. It fills the shared fields that the getters,
 * signing, verifying and key methods use, and until then those methods throw
 * NullReferenceException. DataVerifyOnServer is the exception, because it creates its verifying
 * component itself. CAClose clears the component fields again, and several overrides only return
 * empty results.
 */
using System;
using System.Text;
using FileSealing;
using Startup;
using System.Windows.Forms;
using System.IO;
using System.Web;
using AxDECRYPTAXLib;
using System.Security.Cryptography;
using StringTable;
using System.Runtime.CompilerServices;
using NorvoBex.CFCA;

namespace CertificateSigning9
{
    /// <summary>
    /// 上海CFCA证书公共接口类
    /// </summary>
    class CertificateBridge18 : FileSealing.ArchiveFileBuilder
    {
        #region 变量定义

        /// <summary>
        /// Signing component created by CAInit. The certificate getters, CertInit and SignData call
        /// its members by reflection, so it is null before CAInit and after CAClose.
        /// </summary>
        public object SignComponent;
        /// <summary>
        /// Verifying component used by DataVerify and DataVerifyOnServer. Only DataVerifyOnServer
        /// recreates it when null, using the same class ID as CAInit.
        /// </summary>
        public object VerifyComponent;
        /// <summary>
        /// Only GetEncryptSK uses it, picking one of two members depending on whether the
        /// certificate file exists.
        /// </summary>
        public object EncryptComponent;//加密控件
        /// <summary>
        /// ActiveX control taken from the form created in CAInit. GetEncryptSK and GetDecryptSK
        /// call it directly, not by reflection.
        /// </summary>
        public AxDeCryptAx DeCryptControl;
        /// <summary>
        /// Holds the form that hosts DeCryptControl. CAClose clears the control reference but not
        /// this field.
        /// </summary>
        Form1 form1;

        #endregion

        /// <summary>
        /// Two string-table entries. GetProgID hands back this same array instance on every call,
        /// so a caller that edits an element changes it for later callers too.
        /// </summary>
        string[] _ProgIDs = { StringTable.StringTable.AxCC7KspBA(79312), StringTable.StringTable.AxCC7KspBA(79370) };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return _ProgIDs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int type)
        {
            // Returns 1 once all three components and the control are in place. Otherwise it logs
            // the exception and returns 0, and the type argument is not read. If a later creation
            // fails, the fields set before it stay assigned.
            try
            {
                Type type771 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(68272)));
                SignComponent = Activator.CreateInstance(type771);
                Type typeVerify = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(68348)));
                VerifyComponent = Activator.CreateInstance(typeVerify);
                Type type662 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(68424)));
                EncryptComponent = Activator.CreateInstance(type662);
                // The form is created only to get an instance of its ActiveX control, and it is
                // not shown here.
                form1 = new Form1();
                DeCryptControl = form1.axDeCryptAx1;
                
                return 1;
            }
            catch (Exception err)
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(68500) + err.Message + Environment.NewLine + err.StackTrace);
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // After this, every reflected call except DataVerifyOnServer throws
            // NullReferenceException until CAInit runs again.
            SignComponent = null;
            VerifyComponent = null;
            EncryptComponent = null;
            DeCryptControl = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int type, string certPath, string password)
        {
            try
            {
                // Neither type, certPath nor password is used. The result is 1 only when the
                // member's return value has a non-empty string form. A null return makes ToString
                // throw, and that, like any other exception, ends in 0.
                object certificate = SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68524), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { });
                if (certificate.ToString() != "")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // The same member is called with 1 here and in GetCertConext, and with 2 in
            // GetCertEncrypt, always before the read that follows it. GetCertUnitName,
            // GetCertValidDate and GetCertDN make no such call first.
            SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68556), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { 1 });
            return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68580), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // Any exception from the component or a null return propagates to the caller, as in
            // the other getters.
            return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68602), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68636), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string item)
        {
            // The item argument is never passed on, so every item value gives the same result.
            return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68672), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext() {
            SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68556), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { 1 });
            // Reads the same member as GetCertEncrypt. The only difference between the two methods
            // is the 1 or 2 passed in the call before.
            return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68694), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            try
            {
                // flag is passed as a short. On failure the message, the stack trace and the full
                // input data are logged, and an empty string is returned.
                return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68724), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { data, flag }).ToString();
            }
            catch (Exception err)
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(68744) + err.Message + Environment.NewLine + err.StackTrace + StringTable.StringTable.AxCC7KspBA(68766) + data);
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string signature, string certificate, short flag, string certChain, short option, short mode)
        {
            try
            {
                // All seven arguments are forwarded in declaration order. On failure the method
                // returns string-table entry 4034 instead of an empty string, and the log also
                // records the signature and certificate.
                return VerifyComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68780), System.Reflection.BindingFlags.InvokeMethod, null, VerifyComponent, new object[] { data, signature, certificate, flag, certChain, option, mode }).ToString();
            }
            catch (Exception err)
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(68804) + err.Message + Environment.NewLine + err.StackTrace + StringTable.StringTable.AxCC7KspBA(68766) + data + StringTable.StringTable.AxCC7KspBA(68826) + signature + StringTable.StringTable.AxCC7KspBA(68848) + certificate);
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string signature, string certificate)
        {

            // Creating the component here lets this method work whether or not CAInit or CAClose
            // has run.
            if (null == VerifyComponent)
            {
                Type type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(68348)));
                VerifyComponent = Activator.CreateInstance(type);
            }
            // Fixed values are passed for the remaining parameters: flag 0, an empty chain, option
            // 0 and mode 1. Exceptions are not caught and reach the caller.
            object result = VerifyComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68780), System.Reflection.BindingFlags.InvokeMethod, null, VerifyComponent, new object[] { data, signature, certificate, (short)0, "", (short)0, (short)1 }).ToString();
            // Swaps two string-table values. If the component returns entry 3930, the method
            // returns entry 4034; any other result, for example an empty string, yields 3930.
            // Entry 4034 is also DataVerify's failure value.
            if (null != result) { if (Convert.ToString(result) == StringTable.StringTable.AxCC7KspBA(3930)) return StringTable.StringTable.AxCC7KspBA(4034); else return StringTable.StringTable.AxCC7KspBA(3930); }
            else return StringTable.StringTable.AxCC7KspBA(3930);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Passing 2 here, instead of the 1 used in GetCertConext, is what separates the two
            // methods' results.
            SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68556), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { 2 });
            return SignComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68694), System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string key, string certPath)
        {
            string sessionKey = "";
            // If certPath names an existing file, the two-argument member gets key and the path.
            // Otherwise the one-argument member gets key alone, and its result is passed on to the
            // control.
            if (File.Exists(certPath))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(68864));
                sessionKey = EncryptComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68892), System.Reflection.BindingFlags.InvokeMethod, null, EncryptComponent, new object[] { key, certPath }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(68924));
                sessionKey = EncryptComponent.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68952), System.Reflection.BindingFlags.InvokeMethod, null, EncryptComponent, new object[] { key }).ToString();
                try
                {
                    // Failures in extracting or saving this text are ignored, so the session key
                    // is still returned even when nothing is written.
                    string txt = DeCryptControl.GetCertFromTwiceEncryptedSK(sessionKey);

                    SaveTextToFile(txt);
                }
                catch (Exception)
                {
                }
            }
            return sessionKey;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string key)
        {
            // Passes key straight to the control. Without CAInit the control is null and this
            // throws.
            string getdescert = DeCryptControl.GetDeCryptSK(key);

            
            return getdescert;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // UseCustomLayOut comes from the base class. Both branches start with entry 55166 and
            // end with the same six entries, from 72202 to 74092. Entry 71614 appears in both at
            // the same position, and the other lines differ.
            if (this.UseCustomLayOut)
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(68980));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(69344));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(69714));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(70066));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(70418));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(70682));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(71056));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(71320));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(71614));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(71902));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(72202));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(72608));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(72912));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(73326));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(73610));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(73930));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(74092));
            }
            else
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(74376));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(74820));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(75268));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(75706));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(76150));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(76504));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(76956));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(77296));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(71614));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(77668));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(72202));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(72608));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(72912));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(73326));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(73610));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(73930));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(74092));
            }
            // Each AppendLine adds a newline, so the caller gets one line per entry.
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Five fixed entries that do not depend on any state or layout setting.
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(78110));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(78338));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(78562));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(78784));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(79006));
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // No control name is supplied, and EpClientJS4JS below likewise returns an empty
            // builder.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            return stringBuilder;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed string-table entry regardless of state.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveTextToFile(string jsstr)
        {
            // The folder is built from the application startup path plus an entry. If that step
            // throws, a virtual path is mapped through HttpContext.Current instead, and that
            // throws when there is no current HTTP context.
            string path = "";
            try
            {
                path = Application.StartupPath + StringTable.StringTable.AxCC7KspBA(6168);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

            }
            catch (Exception)
            {
                path = HttpContext.Current.Server.MapPath(StringTable.StringTable.AxCC7KspBA(6098));
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
            }
            // The file name is joined by plain concatenation, so any path separator must come from
            // the table entries.
            string path3 = path + StringTable.StringTable.AxCC7KspBA(79216);
            try
            {
                // The old file is deleted so that the Append open below starts from an empty file.
                // If the delete fails, that is logged and the new text is appended after the old
                // contents.
                if (File.Exists(path3))
                    File.Delete(path3);
            }
            catch (Exception)
            { WriteWebLog(StringTable.StringTable.AxCC7KspBA(79252)); }
            // FileMode.Append creates the file when it is missing. Encoding.UTF8.GetBytes adds no
            // byte-order mark, so the file holds only the text's UTF-8 bytes.
            FileStream fs = File.Open(path3, FileMode.Append, FileAccess.Write);
            byte[] buffer = Encoding.UTF8.GetBytes(jsstr);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
           
            // Returns an empty string, and the three overrides below do the same without reading
            // their arguments.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string signature, string certificate)
        {
            
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(String data, short flag)
        {
            
            // Neither data nor flag is used here, so server-side signing yields an empty string.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length) 
        {
           
            // length is ignored, and the result is always an empty string.
            return "";
        }
    }
}

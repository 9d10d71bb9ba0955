/*
 * Wraps four COM objects that CAInit creates from CLSIDs and drives them through late-bound
 * reflection calls, to serve the certificate operations that FileSealing.ArchiveFileBuilder
 * declares. Every member name and CLSID is fetched by number from
 * StringTable.StringTable.AxCC7KspBA, and each call goes through InvokeMember on one of the stored
 * objects. The objects keep state between calls, so most readers first invoke a member, then set a
 * property on the same object, and then read another property. CAInit must run before anything
 * else, and CAClose drops all four references. The client-side methods at the end build script
 * text from string-table lines.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Reflection;



namespace CertificateSigning
{
    /// <summary>
    /// 证书系统的应用扩展类
    /// </summary>
    internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {

        /// <summary>
        /// Filled once by the constructor with two string-table entries and returned as is by
        /// GetProgID.
        /// </summary>
        string[] progIds;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateProvider3()
        {
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(67268), StringTable.StringTable.AxCC7KspBA(518390) };
        }

        /// <summary>
        /// 获得当前的CA系统的编码
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the same array instance on every call, not a copy, so a caller that writes
            // into it changes what later callers see.
            return progIds;
        }

        #region HeBCA
        /// <summary>
        /// Holds the object that every certificate-field reader below uses. Its fields are read by
        /// invoking 503710, then setting 503730, then getting 503760.
        /// </summary>
        object mMesgClass;
        /// <summary>
        /// Used only by SignData.
        /// </summary>
        object mSignClass;
        /// <summary>
        /// Used by DataVerify and DataVerifyOnServer; the latter recreates it when it is null.
        /// </summary>
        object mVerifyClass;
        /// <summary>
        /// Used by GetEncryptSK and GetDecryptSK. The same member, 504008, is both invoked with
        /// input and later read back as the result.
        /// </summary>
        object mP7Class;

        #region "CAInit"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int d)
        {
            // The objects are created in order: message, sign, verify, fourth. If a step throws,
            // any objects created before it stay assigned and the later fields keep their previous
            // values.
            try
            {
                // new Guid throws FormatException on a malformed string, and
                // Activator.CreateInstance throws if the class cannot be created. Both land in the
                // catch below.
                Type typeMessageClass = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(503390)));
                mMesgClass = Activator.CreateInstance(typeMessageClass);

                Type typeSignClass = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(503466)));
                mSignClass = Activator.CreateInstance(typeSignClass);

                Type typeVerifyClass = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(503542)));
                mVerifyClass = Activator.CreateInstance(typeVerifyClass);

                Type typeP7Class = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(503618)));
                mP7Class = Activator.CreateInstance(typeP7Class);

                return 1;
            }
            catch (Exception ex)
            {
                // Failure is reported in a message box, and the caller gets 0 instead of 1.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        #endregion

        #region "CAClose"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only the managed references are cleared, with no explicit COM release. After this,
            // every method except DataVerifyOnServer reaches a null field, and those without a try
            // block throw NullReferenceException.
            mMesgClass = null;

            mSignClass = null;

            mVerifyClass = null;

            mP7Class = null;
        }
        #endregion

        #region "CertInit"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int d, string e, string i)
        {
            try
            {
                // Member 503694 is invoked with 0 here on the message object. SignData,
                // DataVerifyOnServer and both key methods invoke the same member on their own
                // objects before working. An exception, including a null field, gives a message
                // box and 0.
                mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503694), BindingFlags.InvokeMethod, null, mMesgClass, new object[] { 0 });

                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        #endregion

        #region "GetCertSN"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // Invokes 503710 with 1, then sets 503730 to 7 and reads 503760. The value written to
            // 503730 is what separates the field readers: 7 here, 1 for unit name and DN, 5 for
            // valid date, 8 for GetCertConext and GetCertEncrypt. There is no try block, so COM
            // errors reach the caller.
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503710), BindingFlags.InvokeMethod, null, mMesgClass, new object[] { 1 });
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503730), BindingFlags.SetProperty, null, mMesgClass, new object[] { 7 });
            object v1 = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503760), BindingFlags.GetProperty, null, mMesgClass, new object[] { });
            return v1.ToString();
        }
        #endregion

        #region "GetCertUnitName"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            string result = null;
            try
            {
                object v1;
                // Uses the same sequence as GetCertSN, but writes 1 to 503730.
                mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503710), BindingFlags.InvokeMethod, null, mMesgClass, new object[] { 1 });
                mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503730), BindingFlags.SetProperty, null, mMesgClass, new object[] { 1 });
                v1 = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503760), BindingFlags.GetProperty, null, mMesgClass, new object[] { });
                //'取单位全称
                if (v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(300792)) > 0)
                {
                    // The test needs the first marker at index above 0, so a match at position 0
                    // falls to the next branch. The text runs from two characters past the last
                    // 209430 up to the last 300846. For example, with those at 10 and 25,
                    // Substring(12, 13) returns characters 12 to 24. A negative length throws and
                    // is caught below.
                    result = v1.ToString().Substring(v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(209430)) + 2, v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(300846)) - v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(209430)) - 2);
                }
                else if (v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(503780)) > 0)
                {
                    // Same arithmetic with markers 300838 and 459966. For example, at 4 and 20 it
                    // gives Substring(6, 14).
                    result = v1.ToString().Substring(v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(300838)) + 2, v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(459966)) - v1.ToString().LastIndexOf(StringTable.StringTable.AxCC7KspBA(300838)) - 2);
                }
                else
                {
                    // Takes the third '@'-separated piece, so "a@b@c@d" yields "c". With fewer
                    // than two '@', indexing throws and the catch returns "".
                    result = v1.ToString().Split('@')[2].ToString();
                }
                return result;
            }
            catch (Exception)
            {
                // Any exception in this method, including a null message object, returns an empty
                // string and shows no message box.
                result = "";
                return result;
            }
        }
        #endregion

        #region "GetCertValidDate"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Unlike GetCertSN and GetCertUnitName, this does not invoke 503710 first. It reads
            // with whatever selection the message object still holds from earlier calls.
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503730), BindingFlags.SetProperty, null, mMesgClass, new object[] { 5 });
            object result = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503760), BindingFlags.GetProperty, null, mMesgClass, new object[] { });
            // Keeps the text before the first 473008, so a marker at index 10 returns 10
            // characters. If the marker is missing, IndexOf gives -1, Substring throws
            // ArgumentOutOfRangeException, and nothing here catches it.
            return result.ToString().Substring(0, result.ToString().IndexOf(StringTable.StringTable.AxCC7KspBA(473008)));
        }
        #endregion

        #region "GetCertDN"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string d)
        {
            string s = "";

            // The value returned by the property set is treated as a status. Convert.ToInt32 turns
            // null into 0, so a null return also counts as success, and any other value returns
            // "".
            object v1 = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503730), BindingFlags.SetProperty, null, mMesgClass, new object[] { 1 });
            if (Convert.ToInt32(v1) == 0)
            {
                object v2 = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503760), BindingFlags.GetProperty, null, mMesgClass, new object[] { });
                s = v2.ToString();

                // A null or empty d returns the whole DN string.
                if (!string.IsNullOrEmpty(d))
                {
                    // A match at any position, including 0, trims the DN to the requested
                    // field.
                    int vl = s.IndexOf(d);
                    if (vl >= 0)
                    {
                        s = s.Substring(vl + d.Length);
                        // After cutting off everything up to the end of d, the remainder is cut at
                        // the first 239560. For example, with the marker at index 5 the first five
                        // characters are kept. At index 0 or 1, or when it is absent, the whole
                        // remainder is returned.
                        vl = s.IndexOf(StringTable.StringTable.AxCC7KspBA(239560));
                        if (vl > 1)
                        {
                            s = s.Substring(0, vl);
                        }
                    }
                }
                return s;

            }
            else
                return "";

        }
        #endregion

        #region "GetCertConext"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Same sequence as GetCertSN, with 8 written to 503730.
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503710), BindingFlags.InvokeMethod, null, mMesgClass, new object[] { 1 });
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503730), BindingFlags.SetProperty, null, mMesgClass, new object[] { 8 });
            object v1 = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503760), BindingFlags.GetProperty, null, mMesgClass, new object[] { });
            return v1.ToString();
        }
        #endregion

        #region "SignData"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string d, short e)
        {
            try
            {
                // Member 503694 is invoked with 0 on the sign object before every signature.
                mSignClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503694), BindingFlags.InvokeMethod, null, mSignClass, new object[] { 0 });
                // Passes d and 1 through a property set and uses its return as a status. On 0,
                // property 503846 is read as the result; any other status returns "".
                object r = mSignClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503828), BindingFlags.SetProperty, null, mSignClass, new object[] { d, 1 });
                if (Convert.ToInt32(r) == 0)
                {
                    return mSignClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503846), BindingFlags.GetProperty, null, mSignClass, new object[] { }).ToString();
                }
                return "";
            }
            catch (Exception)
            {
                // Any exception, including a null sign object, shows the fixed string-table
                // message and returns "".
                MessageBox.Show(StringTable.StringTable.AxCC7KspBA(96622));
                return "";
            }
        }
        #endregion

        #region "DataVerify"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string d, string e, string i, short o, string p, short @as, short bj)
        {
            try
            {
                // Only d, e and i are passed on, together with a fixed 1. There is no 503694 call
                // first, so the verify object runs in whatever state earlier calls left.
                object r = mVerifyClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503874), BindingFlags.SetProperty, null, mVerifyClass, new object[] { d, e, i, 1 });
                // Status 0 maps to the 3930 string; any other status maps to 4034.
                if (Convert.ToInt32(r) == 0) return StringTable.StringTable.AxCC7KspBA(3930);
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch
            {
                // Exceptions give the same 4034 result as a non-zero status, so callers cannot
                // tell them apart.
                return StringTable.StringTable.AxCC7KspBA(4034);
            }

        }
        #endregion

        #region "DataVerifyOnServer"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string d, string e, string i)
        {
            // Lazily creates the verify object when CAInit was never called or CAClose cleared it,
            // and keeps it in the field for later calls.
            if (mVerifyClass == null)
            {
                Type typeVerifyClass = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(503542)));
                mVerifyClass = Activator.CreateInstance(typeVerifyClass);
            }

            mVerifyClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503694), BindingFlags.InvokeMethod, null, mVerifyClass, new object[] { 0 });
            object r = mVerifyClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503874), BindingFlags.SetProperty, null, mVerifyClass, new object[] { d, e, i, 1 });
            // The property-set return is compared as text. Only a result equal to the 4034 string
            // returns 4034; null and every other value return 3930. There is no try block, so COM
            // errors propagate.
            if ((r != null) && (r.ToString() == StringTable.StringTable.AxCC7KspBA(4034))) return StringTable.StringTable.AxCC7KspBA(4034); else return StringTable.StringTable.AxCC7KspBA(3930);
        }
        #endregion

        #region "GetCertEncrypt"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Invokes 503912 with 1, then 503710 with 0 rather than the 1 the other readers use,
            // before reading with index 8 as GetCertConext does.
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503912), BindingFlags.InvokeMethod, null, mMesgClass, new object[] { 1 });
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503710), BindingFlags.InvokeMethod, null, mMesgClass, new object[] { 0 });
            mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503730), BindingFlags.SetProperty, null, mMesgClass, new object[] { 8 });
            object v1 = mMesgClass.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503760), BindingFlags.GetProperty, null, mMesgClass, new object[] { });
            return v1.ToString();
        }
        #endregion

        #region "GetEncryptSK"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string d, string e)
        {
            // The path taken depends on whether e names an existing file. Only the file path loads
            // extra input into member 503970 before processing d.
            if (File.Exists(e))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(853428));

                mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503694), BindingFlags.InvokeMethod, null, mP7Class, new object[] { 0 });

                // The four string-table entries are removed from the file text before it is passed
                // on. File.ReadAllText errors are not caught.
                string content = File.ReadAllText(e).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                content = content.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                content = content.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");

                mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503970), BindingFlags.InvokeMethod, null, mP7Class, new object[] { content });

                mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504008), BindingFlags.InvokeMethod, null, mP7Class, new object[] { d });

                // Invokes 504038 with no arguments. A status of 0 means the result is read back
                // from property 504008.
                object r = mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504038), BindingFlags.InvokeMethod, null, mP7Class, new object[] { });

                if (Convert.ToInt32(r) == 0)
                {
                    object v1 = mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504008), BindingFlags.GetProperty, null, mP7Class, new object[] { }).ToString();
                    // On success, member 503970 is invoked with "" before returning. On a non-zero
                    // status this call is skipped and "" is returned.
                    mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503970), BindingFlags.InvokeMethod, null, mP7Class, new object[] { "" });

                    return v1.ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(853456));
                // Same steps as the file path, minus the 503970 input and the clearing call. The
                // status is converted with ToInt64 instead of ToInt32.
                mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503694), BindingFlags.InvokeMethod, null, mP7Class, new object[] { 0 });
                mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504008), BindingFlags.InvokeMethod, null, mP7Class, new object[] { d });
                object r = mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504038), BindingFlags.InvokeMethod, null, mP7Class, new object[] { });
                if (Convert.ToInt64(r) == 0)
                {
                    object v1 = mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504008), BindingFlags.GetProperty, null, mP7Class, new object[] { }).ToString();

                    return v1.ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        #endregion

        #region "GetDecryptSK"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string d)
        {
            // Follows the no-file path of GetEncryptSK but invokes 504140 instead of 504038. A
            // non-zero status returns "", and exceptions propagate.
            mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(503694), BindingFlags.InvokeMethod, null, mP7Class, new object[] { 0 });

            mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504008), BindingFlags.InvokeMethod, null, mP7Class, new object[] { d });

            object r = mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504140), BindingFlags.InvokeMethod, null, mP7Class, new object[] { });
            if (Convert.ToInt64(r) == 0)
            {
                object v1 = mP7Class.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(504008), BindingFlags.GetProperty, null, mP7Class, new object[] { });
                return v1.ToString();
            }
            else
            {
                return "";
            }
        }
        #endregion

        #endregion

        #region 方法重写
        #region 客户端调用方法


        /// <summary>
        /// 输出脚本
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // A new builder is created on each call, and AppendLine ends every entry with
            // Environment.NewLine.
            StringBuilder sb = new StringBuilder();
            // Both layouts have 18 lines. They share the first line, 504182, and the last eight
            // lines, from 508428 to 61828, and differ only in the nine lines between.
            if (UseCustomLayOut)
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(504182));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(504360));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(504754));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(853484));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(506150));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(272806));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(506588));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(273068));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(507274));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(853860));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(508428));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(854268));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(854680));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(509972));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(510536));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(511144));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(855126));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }
            else
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(504182));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(512624));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(855314));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(514206));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(514674));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(533564));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(515564));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(534230));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(516410));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(516898));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(508428));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(854268));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(854680));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(509972));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(510536));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(511144));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(855126));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }
            return sb;
        }

        /// <summary>
        /// 客户端调用
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            // Always the same six string-table lines, with no branching on layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(517524));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(517736));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(517952));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(518174));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(170770));
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder, so callers append nothing from it.
            StringBuilder sb = new StringBuilder();
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // A fixed string-table entry, the same on every call.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        #endregion
        #region 以下为本证书系统暂不提供的函数
        /// <summary>
        /// 取服务器端加密证书
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // Returns an empty string for every input, as do the three methods below. That is the
            // same value several methods above return on failure.
            return "";
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string d, string e, string i)
        {
            return "";
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string d, short e)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int d)
        {
            return "";
        }
        #endregion




        #endregion

    }
}

/*
 * Implements the ArchiveFileBuilder certificate operations by making late-bound calls on a COM
 * object, creating it from a CLSID kept in StringTable. CAInit must run first because it creates
 * ComObject. CertInit then fetches a session token into SessionToken, which most lookups pass as
 * their first argument. SignData and GetEncryptSK's fallback path fetch a fresh token themselves.
 * The server-side members return fixed strings without touching the COM object, and the EpClient
 * members build lines of client page text from table entries.
 */
using System;
using System.Text;
using FileSealing;
using System.IO;
using System.Security;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace CertificateBridge6
{
    /// <summary>
    /// Inherits UseCustomLayOut and WriteWebLog from ArchiveFileBuilder; the rest of its state is
    /// the three fields below.
    /// </summary>
    class CertificateProvider3 : ArchiveFileBuilder
    {
        /// <summary>
        /// Set by CAInit and cleared by CAClose and the constructor. Every COM-backed method calls
        /// GetType on it, so while it is null those methods throw NullReferenceException.
        /// </summary>
        public object ComObject;
        /// <summary>
        /// Holds the string form of RequestToken's result, and most lookups pass it unchanged as
        /// the first COM argument.
        /// </summary>
        public string SessionToken;
        /// <summary>
        /// GetProgID hands out this same two-element array, so a caller that changes its elements
        /// changes what later calls return.
        /// </summary>
        private string[] progIds = new string[2] { "", "" };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int t)
        {
            try
            {
                // Resolves the registered COM class for the GUID and creates an instance. Any
                // exception, such as a malformed GUID or a failed creation, is caught and reported
                // as 0. In that case the assignment never runs, so ComObject keeps its previous
                // value.
                var word = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(288998)));
                ComObject = Activator.CreateInstance(word);

                return 1;
            }
            catch
            {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only drops the reference; COM-backed calls fail until CAInit runs again.
            ComObject = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string RequestToken()
        {
            // BindingFlags.InvokeMethod with an empty argument array calls a parameterless method
            // by name. The result is stored in SessionToken as well as returned, so callers that
            // assign the return value to SessionToken store the same string twice.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(289074), BindingFlags.InvokeMethod, null, ComObject, new Object[] { });
            SessionToken = word.ToString();
            return SessionToken;
        }
        #region 验证部分

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int init_type, string cert_path, string p_pwd)
        {
            // The three parameters are not read; the outcome depends only on the token.
            SessionToken = RequestToken();
            // Returns 0 only when the token is exactly the empty string; any other token gives 1.
            if (SessionToken == "" && SessionToken != null) return 0;
            return 1;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // Makes two COM calls: the first turns the token into an intermediate string, and the
            // second reads a field from it using selector 2. GetCertValidDate makes the same first
            // call and uses selector 18 instead.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108092), BindingFlags.InvokeMethod, null, ComObject, new Object[] { SessionToken }).ToString();
            var ret = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132), BindingFlags.InvokeMethod, null, ComObject, new Object[] { word, 2 }).ToString();
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // Calls the same COM method as GetCertDN with the token, but with selector 1 instead
            // of 4.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108166), BindingFlags.InvokeMethod, null, ComObject, new object[] { SessionToken, 1 }).ToString();
            return word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108092), BindingFlags.InvokeMethod, null, ComObject, new Object[] { SessionToken }).ToString();
            var ret = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132), BindingFlags.InvokeMethod, null, ComObject, new Object[] { word, 18 }).ToString();
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string oid)
        {
            // The oid argument is not passed on; the result depends only on the token and selector
            // 4.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108166), BindingFlags.InvokeMethod, null, ComObject, new object[] { SessionToken, 4 }).ToString();
            return word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Returns the intermediate string that GetCertSN and GetCertValidDate feed into their
            // second call.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108092), BindingFlags.InvokeMethod, null, ComObject, new object[] { SessionToken }).ToString();
            return word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string p_str, short p_sign)
        {
            // Fetches a fresh token before signing instead of reusing the one from CertInit.
            // p_sign is not read.
            SessionToken = RequestToken();
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108200), BindingFlags.InvokeMethod, null, ComObject, new object[] { SessionToken, p_str }).ToString();
            return word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string p_str, string s2, string s3, short ss4, string s5, short b1, short b2)
        {
            // Passes s2, p_str and s3 in that order. ss4, s5, b1 and b2 are not read.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108228), BindingFlags.InvokeMethod, null, ComObject, new object[] { s2, p_str, s3 }).ToString();

            // Upper-casing the COM result makes the comparison case-insensitive. A match returns
            // one table entry, and any other result returns a second entry.
            if (word.ToUpper() == StringTable.StringTable.AxCC7KspBA(289110))
            {
                return StringTable.StringTable.AxCC7KspBA(3930);
            }

            return StringTable.StringTable.AxCC7KspBA(4034);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string p_str, string s2, string s3)
        {
            // Returns the same entry as DataVerify's non-matching branch, whatever the inputs.
            return StringTable.StringTable.AxCC7KspBA(4034);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Uses the same COM method that GetEncryptSK calls when no key file exists.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108324), BindingFlags.InvokeMethod, null, ComObject, new object[] { SessionToken }).ToString();
            return word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string p_str, string keyfilepath)
        {
            string ret = "";
            // File.Exists is false for a null, empty or missing path, so those cases take the else
            // branch and ask the COM object for the encrypted key. Both branches pass p_str and
            // the key to the same COM method.
            if (File.Exists(keyfilepath))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(289122));
                // Removes two table substrings from the whole file text before it is used as the
                // key.
                string txt = File.ReadAllText(keyfilepath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                string EncryptedEncKey = txt;
                ret = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(289152), BindingFlags.InvokeMethod, null, ComObject, new Object[] { p_str, EncryptedEncKey }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(289196));
                // Refreshes the token here because this path may run without CertInit having set
                // one.
                SessionToken = RequestToken();
                string EncryptedEncKey = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108324), BindingFlags.InvokeMethod, null, ComObject, new Object[] { SessionToken }).ToString();
                ret = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(289152), BindingFlags.InvokeMethod, null, ComObject, new Object[] { p_str, EncryptedEncKey }).ToString();
            }
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string p_str)
        {
            // Passes p_str alone; this call does not use the session token.
            var word = ComObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(289226), BindingFlags.InvokeMethod, null, ComObject, new object[] { p_str }).ToString();
            return word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder ret = new StringBuilder();
            if (UseCustomLayOut)
            {
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(289270));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(289454));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(289712));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(290104));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(290396));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(290708));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(291034));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(291420));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(291836));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(292108));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(83978));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(292482));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(292816));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(293180));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(293642));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(294136));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(294588));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(295000));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(295250));
            }
            else
            {
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(289270));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(289454));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(295614));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(296084));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(296456));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(296830));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(297218));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(297684));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(298178));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(298542));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(83978));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(298994));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(292816));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(293180));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(293642));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(294136));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(299474));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(295000));
                ret.AppendLine(StringTable.StringTable.AxCC7KspBA(295250));
            }
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder ret = new StringBuilder();
            // Always two lines, with no dependence on UseCustomLayOut.
            ret.AppendLine(StringTable.StringTable.AxCC7KspBA(299888));
            ret.AppendLine(StringTable.StringTable.AxCC7KspBA(300096));
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns empty, and EpClientJS4JS below returns an empty builder.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder ret = new StringBuilder();
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns one fixed table entry.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        #endregion 验证部分



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string p_strOriginal, short p_ZSNo)
        {
            // This and the server-side members below return the empty string without calling the
            // COM object.
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string s1, string s2, string s3)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CertificateProvider3()
        {
            // Creates no COM object; CAInit must succeed before any COM-backed member is called.
            ComObject = null;
        }

    }
}

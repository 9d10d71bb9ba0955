/*
 * Wraps a COM component behind the ArchiveFileBuilder overrides and calls its methods late-bound
 * through InvokeMember. The component's class ID and each method name come from the string table.
 * CAInit creates the instance into caObject, which every other COM-using method reads, so CAInit
 * must succeed before them; only DataVerifyOnServer creates it on demand, and CAClose drops it.
 * Most certificate queries first run CheckCertificate or CheckEncryption, a two-call selection
 * sequence on the component, then read a field by numeric index and return its text, or an empty
 * string when the check fails. The remaining members return fixed values or text built line by
 * line from the string table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace App.Certificates3
{
    /// <summary>
    /// Implements the base builder contract for one certificate backend: progIds is fixed at
    /// construction, and caObject holds the live COM instance between calls.
    /// </summary>
    internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Filled once by the constructor and returned as-is by GetProgID; the same array instance
        /// is handed out, so a caller that modifies it changes this object's state.
        /// </summary>
        private string[] progIds;
        /// <summary>
        /// Null before CAInit, after CAClose, or when CAInit failed; in those states every member
        /// that calls GetType on it, except DataVerifyOnServer, throws NullReferenceException.
        /// </summary>
        private object caObject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int type)
        {
            try
            {
                // The Guid constructor throws FormatException on a malformed class ID, and
                // CreateInstance throws if the component is not registered; the catch below turns
                // either into a message box and a 0 return.
                Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(840980)));
                caObject = Activator.CreateInstance(typeFromCLSID);
                return 1;
            }
            catch (Exception ex)
            {
                // Failures are shown to the user in a modal box instead of being rethrown, so
                // callers only see the 0 status and caObject keeps whatever value it had before.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only the reference is dropped; no explicit COM release call is made, so the instance
            // is freed whenever the runtime collects it.
            caObject = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int type, string certName, string password)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckCertificate()
        {
            // The first call passes the single integer 1 to the method from entry 416814 and
            // discards its return value, so it acts only as a setup step before the selection
            // call.
            Type type = caObject.GetType();
            string methodName = StringTable.StringTable.Get(416814);
            BindingFlags bindingFlags = BindingFlags.InvokeMethod;
            type.InvokeMember(methodName, bindingFlags, null, caObject, new object[1] { 1 });
            Type type2 = caObject.GetType();
            string methodName2 = StringTable.StringTable.Get(416796);
            bindingFlags = BindingFlags.InvokeMethod;
            // The second call takes six arguments: a selector string first, another string-table
            // entry fifth and empty strings elsewhere; GetEncryptSK calls the same method with
            // certificate text in the sixth slot.
            object result = type2.InvokeMember(methodName2, bindingFlags, null, caObject, new object[6]
            {
                StringTable.StringTable.Get(400404),
                "",
                "",
                "",
                StringTable.StringTable.Get(841056),
                ""
            });
            // Convert.ToBoolean maps any nonzero number to true, so a result of 1 makes this
            // return false and a result of 0 makes it return true; a null result converts to false
            // and so also returns true.
            if (Convert.ToBoolean(result))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckEncryption()
        {
            // The same two-call sequence as CheckCertificate, except that the selection call's
            // first argument is entry 400774 instead of 400404; GetCertEncrypt and the fallback in
            // GetEncryptSK depend on this gate.
            Type type = caObject.GetType();
            string methodName = StringTable.StringTable.Get(416814);
            BindingFlags bindingFlags = BindingFlags.InvokeMethod;
            type.InvokeMember(methodName, bindingFlags, null, caObject, new object[1] { 1 });
            Type type2 = caObject.GetType();
            string methodName2 = StringTable.StringTable.Get(416796);
            bindingFlags = BindingFlags.InvokeMethod;
            object result = type2.InvokeMember(methodName2, bindingFlags, null, caObject, new object[6]
            {
                StringTable.StringTable.Get(400774),
                "",
                "",
                "",
                StringTable.StringTable.Get(841056),
                ""
            });
            if (Convert.ToBoolean(result))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // The field method takes the selector, a numeric field index and an empty string; this
            // getter asks for index 2, and the sibling getters use 9, 6, 1, 8 and 0 for their own
            // fields.
            if (CheckCertificate())
            {
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    2,
                    ""
                });
                // Calling ToString on a null COM result throws NullReferenceException; only a
                // failed check produces the empty string below.
                return result.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // The same query as GetCertSN, but for field index 9.
            if (CheckCertificate())
            {
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    9,
                    ""
                });
                return result.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            if (CheckCertificate())
            {
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    6,
                    ""
                });
                // The last character of the returned text is cut off, so a 9-character result
                // keeps its first 8; an empty result gives a length of -1, and Substring throws
                // ArgumentOutOfRangeException.
                return result.ToString().Substring(0, result.ToString().Length - 1);
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            if (CheckCertificate())
            {
                // Reads field index 1 under the signing selector.
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    1,
                    ""
                });
                return result.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            if (CheckCertificate())
            {
                // Reads field index 8 under the signing selector; GetCertEncrypt reads the same
                // index under the encryption selector.
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    8,
                    ""
                });
                return result.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            if (CheckCertificate())
            {
                // Reads field 0 under the signing selector and passes that object, unconverted,
                // together with data to the signing method from entry 841156.
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object certInfo = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    0,
                    ""
                });
                Type type2 = caObject.GetType();
                string methodName2 = StringTable.StringTable.Get(841156);
                bindingFlags = BindingFlags.InvokeMethod;
                object result = type2.InvokeMember(methodName2, bindingFlags, null, caObject, new object[2] { certInfo, data });
                return result.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string certificate, string signedData, short flag, string extra, short option1, short option2)
        {
            // No CheckCertificate gate runs here, and caObject must already exist from CAInit;
            // only signedData and data reach the component, in that order.
            Type type = caObject.GetType();
            string methodName = StringTable.StringTable.Get(841186);
            BindingFlags bindingFlags = BindingFlags.InvokeMethod;
            object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[2] { signedData, data });
            // When the component's result text equals entry 4034 this returns entry 3930,
            // otherwise 4034; DataVerifyOnServer returns the opposite pair for the same
            // comparison.
            if (result.ToString() == StringTable.StringTable.Get(4034))
            {
                return StringTable.StringTable.Get(3930);
            }
            return StringTable.StringTable.Get(4034);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string certificate, string signedData)
        {
            // Creates the component on demand, so server-side verification works without a prior
            // CAInit; unlike CAInit, a creation failure throws to the caller instead of showing a
            // message.
            if (caObject == null)
            {
                Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(840980)));
                caObject = Activator.CreateInstance(typeFromCLSID);
            }
            Type type = caObject.GetType();
            string methodName = StringTable.StringTable.Get(841186);
            BindingFlags bindingFlags = BindingFlags.InvokeMethod;
            object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[2] { signedData, data });
            if (result.ToString() == StringTable.StringTable.Get(4034))
            {
                return StringTable.StringTable.Get(4034);
            }
            return StringTable.StringTable.Get(3930);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Gated by CheckEncryption rather than CheckCertificate, then reads index 8 under the
            // encryption selector.
            if (CheckEncryption())
            {
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                object result = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400774),
                    8,
                    ""
                });
                return result.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certFilePath)
        {
            // There are two paths: with an existing certificate file, the key is produced against
            // that file's text; otherwise the installed certificate is used once CheckEncryption
            // passes.
            if (File.Exists(certFilePath))
            {
                WriteWebLog(StringTable.StringTable.Get(841232));
                string certText = string.Empty;
                // Four string-table entries are stripped from the file text; each Replace removes
                // every occurrence, and their order matters only if one entry contains another.
                certText = File.ReadAllText(certFilePath);
                certText = certText.Replace(StringTable.StringTable.Get(7252), "");
                certText = certText.Replace(StringTable.StringTable.Get(7310), "");
                certText = certText.Replace(StringTable.StringTable.Get(10274), "");
                certText = certText.Replace(StringTable.StringTable.Get(10280), "");
                Type type = caObject.GetType();
                string methodName = StringTable.StringTable.Get(416796);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                // The stripped text goes in the sixth slot of the selection method; its return
                // value is not checked, so the key method below runs whatever the selection
                // returned.
                type.InvokeMember(methodName, bindingFlags, null, caObject, new object[6]
                {
                    StringTable.StringTable.Get(400774),
                    "",
                    "",
                    "",
                    "",
                    certText
                });
                Type type2 = caObject.GetType();
                string methodName2 = StringTable.StringTable.Get(841260);
                bindingFlags = BindingFlags.InvokeMethod;
                // The first argument is an empty string because the certificate was supplied by
                // the call above; the fallback path passes the field-0 object instead.
                object result = type2.InvokeMember(methodName2, bindingFlags, null, caObject, new object[2] { "", data });
                return result.ToString();
            }
            // Reached whenever the path does not name an existing file, including null or empty
            // paths, for which File.Exists returns false.
            WriteWebLog(StringTable.StringTable.Get(841298));
            if (CheckEncryption())
            {
                Type type3 = caObject.GetType();
                string methodName3 = StringTable.StringTable.Get(841130);
                BindingFlags bindingFlags = BindingFlags.InvokeMethod;
                // Once CheckEncryption passes, field 0 is read with selector entry 400404 and
                // handed, together with data, to the same key method as the file path uses.
                object certInfo = type3.InvokeMember(methodName3, bindingFlags, null, caObject, new object[3]
                {
                    StringTable.StringTable.Get(400404),
                    0,
                    ""
                });
                Type type4 = caObject.GetType();
                string methodName4 = StringTable.StringTable.Get(841260);
                bindingFlags = BindingFlags.InvokeMethod;
                object result2 = type4.InvokeMember(methodName4, bindingFlags, null, caObject, new object[2] { certInfo, data });
                return result2.ToString();
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encryptedKey)
        {
            // This first invocation sits outside the try, so a failure here reaches the caller;
            // only the status conversion and the second call are caught.
            Type type = caObject.GetType();
            string methodName = StringTable.StringTable.Get(416496);
            BindingFlags bindingFlags = BindingFlags.InvokeMethod;
            object status = type.InvokeMember(methodName, bindingFlags, null, caObject, new object[1] { encryptedKey });
            try
            {
                // A status of 0 leads to the argument-less call from entry 841326, and its text is
                // returned; a null status also converts to 0 and proceeds. Any other status, an
                // unconvertible status or a failing second call returns an empty string.
                if (Convert.ToInt32(status) == 0)
                {
                    object result = caObject.GetType().InvokeMember(StringTable.StringTable.Get(841326), BindingFlags.InvokeMethod, null, caObject, new object[0]);
                    return result.ToString();
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();
            // UseCustomLayOut comes from the base class. Both branches emit 21 lines; the first
            // three, the twelfth and the last eight are the same entries, and only the remaining
            // middle lines differ by layout.
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.Get(55166));
                script.AppendLine(StringTable.StringTable.Get(841344));
                script.AppendLine(StringTable.StringTable.Get(841842));
                script.AppendLine(StringTable.StringTable.Get(842342));
                script.AppendLine(StringTable.StringTable.Get(842720));
                script.AppendLine(StringTable.StringTable.Get(843094));
                script.AppendLine(StringTable.StringTable.Get(843450));
                script.AppendLine(StringTable.StringTable.Get(110984));
                script.AppendLine(StringTable.StringTable.Get(83212));
                script.AppendLine(StringTable.StringTable.Get(111814));
                script.AppendLine(StringTable.StringTable.Get(843808));
                script.AppendLine(StringTable.StringTable.Get(844354));
                script.AppendLine(StringTable.StringTable.Get(844636));
                script.AppendLine(StringTable.StringTable.Get(845104));
                script.AppendLine(StringTable.StringTable.Get(845474));
                script.AppendLine(StringTable.StringTable.Get(845948));
                script.AppendLine(StringTable.StringTable.Get(846324));
                script.AppendLine(StringTable.StringTable.Get(846790));
                script.AppendLine(StringTable.StringTable.Get(847264));
                script.AppendLine(StringTable.StringTable.Get(61828));
                script.AppendLine(StringTable.StringTable.Get(847614));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.Get(55166));
                script.AppendLine(StringTable.StringTable.Get(841344));
                script.AppendLine(StringTable.StringTable.Get(841842));
                script.AppendLine(StringTable.StringTable.Get(847800));
                script.AppendLine(StringTable.StringTable.Get(848280));
                script.AppendLine(StringTable.StringTable.Get(848756));
                script.AppendLine(StringTable.StringTable.Get(849230));
                script.AppendLine(StringTable.StringTable.Get(849702));
                script.AppendLine(StringTable.StringTable.Get(850060));
                script.AppendLine(StringTable.StringTable.Get(119236));
                script.AppendLine(StringTable.StringTable.Get(850372));
                script.AppendLine(StringTable.StringTable.Get(844354));
                script.AppendLine(StringTable.StringTable.Get(851018));
                script.AppendLine(StringTable.StringTable.Get(845104));
                script.AppendLine(StringTable.StringTable.Get(845474));
                script.AppendLine(StringTable.StringTable.Get(845948));
                script.AppendLine(StringTable.StringTable.Get(846324));
                script.AppendLine(StringTable.StringTable.Get(846790));
                script.AppendLine(StringTable.StringTable.Get(847264));
                script.AppendLine(StringTable.StringTable.Get(61828));
                script.AppendLine(StringTable.StringTable.Get(847614));
            }
            return script;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder script = new StringBuilder();
            // Emits three fixed entries, and AppendLine adds Environment.NewLine after each one.
            script.AppendLine(StringTable.StringTable.Get(851652));
            script.AppendLine(StringTable.StringTable.Get(120848));
            script.AppendLine(StringTable.StringTable.Get(851872));
            return script;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns an empty name for this provider.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed string-table entry as this provider's type.
            return StringTable.StringTable.Get(20550);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder rather than null, so callers can read or append to it
            // without a null check.
            StringBuilder script = new StringBuilder();
            return script;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // This getter and the three members after it return an empty string whatever their
            // arguments.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string certificate, string signedData)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short flag)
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
            // Only fills progIds from two string-table entries; no COM work happens here, so
            // constructing the provider does not depend on the component being registered.
            progIds = new string[2]
            {
                StringTable.StringTable.Get(121052),
                StringTable.StringTable.Get(411218)
            };
        }
    }
}

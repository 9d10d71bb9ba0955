/*
 * Wraps a COM component, created from a class ID, behind the ArchiveFileBuilder overrides. Every
 * COM method is reached late-bound through InvokeMember, with method names and fixed arguments
 * taken from StringTable. CAInit creates the instance that the shared comObject field holds, and
 * most members use it without a null check, so CAInit must succeed before certificate queries,
 * signing or key calls. DataVerifyOnServer is the one member that creates the instance itself when
 * it is missing. The loggedIn flag and the sessionInfo cache persist across calls, so login and
 * the session query run again only until they produce a usable result. Verification results come
 * back as StringTable entries rather than booleans.
 */
namespace CertificateSigning7
{
    using StringTable = global::StringTable.StringTable;
    using FileSealing;
    using StringTable;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;

    internal class ComCertificateSigner : ArchiveFileBuilder
    {
        private string[] progIds;
        /// <summary>
        /// Null until CAInit or DataVerifyOnServer creates it, and null again after CAClose;
        /// members that call comObject.GetType() in that state throw NullReferenceException, which
        /// only the members with a catch turn into a return value.
        /// </summary>
        private object comObject;
        /// <summary>
        /// Becomes true only when the login call converts to true; while it is false, CertInit and
        /// SignData repeat the login call.
        /// </summary>
        private bool loggedIn;
        /// <summary>
        /// Starts empty so that string.IsNullOrEmpty triggers the first session query; an empty
        /// result from that query leaves it to be queried again on the next call.
        /// </summary>
        private string sessionInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComCertificateSigner()
        {
            // The new instance has no COM object and is logged out, so CAInit must run before any
            // member that calls comObject.
            progIds = new string[2] { "WELTANOJiJLNKA.WeltanoJni", "EPASLXLEBZqGx.EpasLxJni" };
            comObject = null;
            loggedIn = false;
            sessionInfo = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the field's own array rather than a copy, so a caller that changes an
            // element changes this instance's list.
            return (progIds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int type)
        {
            try
            {
                // A malformed ID string makes new Guid throw, and a failed activation throws from
                // CreateInstance; both are caught and reported as 0, with comObject left as it
                // was.
                Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.GetString(0x162aa)));
                comObject = Activator.CreateInstance(typeFromCLSID);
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
            // Only the reference is dropped; loggedIn and sessionInfo keep their values, so after
            // a later CAInit, CertInit skips login if it had already succeeded.
            comObject = null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int type, string user, string password)
        {
            try
            {
                // The result of this first call is not kept, but an exception from it, or a null
                // result reaching ToString, makes CertInit return 0 before login is attempted.
                comObject.GetType().InvokeMember(StringTable.GetString(0x162f6), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0x16314) }).ToString();
                if (!loggedIn)
                {
                    // Three empty strings are passed, and Convert.ToBoolean turns the COM result
                    // into the flag; a false result leaves the flag false, so the next call tries
                    // again.
                    loggedIn = Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.GetString(0x1368c), BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
                }
                if (string.IsNullOrEmpty(sessionInfo))
                {
                    sessionInfo = comObject.GetType().InvokeMember(StringTable.GetString(0x136b2), BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
                }
                // A return of 1 means every call finished without throwing, whether or not the
                // login call returned true.
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // GetCertSN and the getters below call the same COM method and differ only in the
            // selector argument; none of them catches, so COM errors and null results propagate.
            object obj2 = comObject.GetType().InvokeMember(StringTable.GetString(0x136e6), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0xb2) });
            return obj2.ToString();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // Splits the returned text on '@' and returns the second piece. For example "a@b@c"
            // yields "b", while text with no '@' throws IndexOutOfRangeException.
            return comObject.GetType().InvokeMember(StringTable.GetString(0x136e6), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0x13708) }).ToString().Split(new char[] { '@' })[1];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            object obj2 = comObject.GetType().InvokeMember(StringTable.GetString(0x136e6), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0x1371e) });
            return obj2.ToString();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            return comObject.GetType().InvokeMember(StringTable.GetString(0x136e6), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0x13736) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            return comObject.GetType().InvokeMember(StringTable.GetString(0x136e6), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0x1374a) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            // The same login check as CertInit runs here, so signing can proceed without CertInit;
            // the signing call below runs whether or not the login returned true.
            if (!loggedIn)
            {
                loggedIn = Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.GetString(0x1368c), BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
            }
            // Passes the data, a fixed StringTable argument and false; the result is returned as
            // text, and any exception reaches the caller.
            return comObject.GetType().InvokeMember(StringTable.GetString(0x13764), BindingFlags.InvokeMethod, null, comObject, new object[] { data, StringTable.GetString(0x13780), false }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string certificate, string signature, short option, string extra, short mode, short flag)
        {
            try
            {
                // Only signature and data reach the COM call, signature first, with a fixed
                // StringTable argument between them.
                object obj2 = comObject.GetType().InvokeMember(StringTable.GetString(0x1378e), BindingFlags.InvokeMethod, null, comObject, new object[] { signature, StringTable.GetString(0x16354), data });
                // A true COM result returns entry 0xf5a. A false result, or any exception,
                // including one from a null comObject, returns entry 0xfc2.
                if (Convert.ToBoolean(obj2))
                {
                    return StringTable.GetString(0xf5a);
                }
                return StringTable.GetString(0xfc2);
            }
            catch
            {
                return StringTable.GetString(0xfc2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string certificate, string signature)
        {
            try
            {
                // Creates the COM instance on demand, so this member works without CAInit; the
                // instance stays in comObject for later calls, and a failed creation falls to the
                // catch.
                if (comObject == null)
                {
                    Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.GetString(0x162aa)));
                    comObject = Activator.CreateInstance(typeFromCLSID);
                }
                object obj2 = comObject.GetType().InvokeMember(StringTable.GetString(0x1378e), BindingFlags.InvokeMethod, null, comObject, new object[] { signature, StringTable.GetString(0x16354), data });
                // Here a true COM result returns entry 0xfc2, while a false result or any
                // exception returns entry 0xf5a.
                if (Convert.ToBoolean(obj2))
                {
                    return StringTable.GetString(0xfc2);
                }
                return StringTable.GetString(0xf5a);
            }
            catch (Exception)
            {
                return StringTable.GetString(0xf5a);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Calls a different COM method with the same selector argument that GetCertConext
            // passes.
            return comObject.GetType().InvokeMember(StringTable.GetString(0x137da), BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.GetString(0x1374a) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string key, string certFilePath)
        {
            // With an existing certificate file, the cleaned file text goes to the COM call
            // together with the key; otherwise only the key goes to a different COM method. Each
            // path writes its own WriteWebLog message and fills sessionInfo first if it is empty.
            if (File.Exists(certFilePath))
            {
                WriteWebLog(StringTable.GetString(0x1635e));
                // The whole file is read into memory, and each Replace removes every occurrence of
                // its substring in turn, so text that an earlier removal joins together can still
                // be removed by a later one.
                string str = File.ReadAllText(certFilePath).Replace(StringTable.GetString(0x1c54), "").Replace(StringTable.GetString(0x1c8e), "");
                str = str.Replace(StringTable.GetString(0x2822), "");
                str = str.Replace(StringTable.GetString(0x2828), "");
                if (string.IsNullOrEmpty(sessionInfo))
                {
                    sessionInfo = comObject.GetType().InvokeMember(StringTable.GetString(0x136b2), BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
                }
                // Passes the cleaned text, a fixed argument, the key and a second fixed argument;
                // a null result or a COM error propagates as an exception.
                object obj2 = comObject.GetType().InvokeMember(StringTable.GetString(0x13824), BindingFlags.InvokeMethod, null, comObject, new object[] { str, StringTable.GetString(0x16354), key, StringTable.GetString(0x13864) });
                return obj2.ToString();
            }
            WriteWebLog(StringTable.GetString(0x1637c));
            if (string.IsNullOrEmpty(sessionInfo))
            {
                sessionInfo = comObject.GetType().InvokeMember(StringTable.GetString(0x136b2), BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
            }
            // Without the file, the key and the same trailing fixed argument go to another COM
            // method.
            object obj3 = comObject.GetType().InvokeMember(StringTable.GetString(0x1388c), BindingFlags.InvokeMethod, null, comObject, new object[] { key, StringTable.GetString(0x13864) });
            return obj3.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encryptedKey)
        {
            // Uses the same fixed second argument as verification and file-based encryption;
            // errors propagate to the caller.
            object obj2 = comObject.GetType().InvokeMember(StringTable.GetString(0x138be), BindingFlags.InvokeMethod, null, comObject, new object[] { encryptedKey, StringTable.GetString(0x16354) });
            return obj2.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder builder = new StringBuilder();
            // The inherited UseCustomLayOut flag picks between two sequences of 22 lines. Both
            // share the first four entries, the last seven and a few in between, and differ only
            // in the remaining middle entries.
            if (UseCustomLayOut)
            {
                // Each AppendLine adds its string followed by Environment.NewLine, so the entries
                // come out as separate lines in this order.
                builder.AppendLine(StringTable.GetString(0x138f0));
                builder.AppendLine(StringTable.GetString(0x1639a));
                builder.AppendLine(StringTable.GetString(0x16494));
                builder.AppendLine(StringTable.GetString(0x165b0));
                builder.AppendLine(StringTable.GetString(0x13bf0));
                builder.AppendLine(StringTable.GetString(0x166cc));
                builder.AppendLine(StringTable.GetString(0x1683a));
                builder.AppendLine(StringTable.GetString(0x142c2));
                builder.AppendLine(StringTable.GetString(0x16966));
                builder.AppendLine(StringTable.GetString(0x1450c));
                builder.AppendLine(StringTable.GetString(0x16a6c));
                builder.AppendLine(StringTable.GetString(0x146d4));
                builder.AppendLine(StringTable.GetString(0x16b76));
                builder.AppendLine(StringTable.GetString(0x148f4));
                builder.AppendLine(StringTable.GetString(0x16c92));
                builder.AppendLine(StringTable.GetString(0x14bd8));
                builder.AppendLine(StringTable.GetString(0x16e1a));
                builder.AppendLine(StringTable.GetString(0x14eca));
                builder.AppendLine(StringTable.GetString(0x16faa));
                builder.AppendLine(StringTable.GetString(0x1518e));
                builder.AppendLine(StringTable.GetString(0x17110));
                builder.AppendLine(StringTable.GetString(0x17208));
            }
            else
            {
                builder.AppendLine(StringTable.GetString(0x138f0));
                builder.AppendLine(StringTable.GetString(0x1639a));
                builder.AppendLine(StringTable.GetString(0x16494));
                builder.AppendLine(StringTable.GetString(0x165b0));
                builder.AppendLine(StringTable.GetString(0x15324));
                builder.AppendLine(StringTable.GetString(0x172c8));
                builder.AppendLine(StringTable.GetString(0x15664));
                builder.AppendLine(StringTable.GetString(0x157f4));
                builder.AppendLine(StringTable.GetString(0x17474));
                builder.AppendLine(StringTable.GetString(0x1450c));
                builder.AppendLine(StringTable.GetString(0x175dc));
                builder.AppendLine(StringTable.GetString(0x15b04));
                builder.AppendLine(StringTable.GetString(0x16b76));
                builder.AppendLine(StringTable.GetString(0x15c8e));
                builder.AppendLine(StringTable.GetString(0x16c92));
                builder.AppendLine(StringTable.GetString(0x14bd8));
                builder.AppendLine(StringTable.GetString(0x16e1a));
                builder.AppendLine(StringTable.GetString(0x14eca));
                builder.AppendLine(StringTable.GetString(0x16faa));
                builder.AppendLine(StringTable.GetString(0x1518e));
                builder.AppendLine(StringTable.GetString(0x17110));
                builder.AppendLine(StringTable.GetString(0x17208));
            }
            return builder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder builder = new StringBuilder();
            // Two fixed entries make up the whole returned text, regardless of layout or COM
            // state.
            builder.AppendLine(StringTable.GetString(0x1773a));
            builder.AppendLine(StringTable.GetString(0x17818));
            return builder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns an empty string without touching the COM instance.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // A fixed StringTable entry that needs no COM instance.
            return StringTable.GetString(0x5046);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns a new, empty builder.
            return new StringBuilder();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string certificate, string signature)
        {
            // Returns an empty string without using its arguments or the COM instance, as
            // SignDataOnServer and GetRandomData below also do.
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
    }
}

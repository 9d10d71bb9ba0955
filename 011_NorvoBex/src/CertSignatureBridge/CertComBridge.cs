/*
 * Implements the ArchiveFileBuilder certificate operations by driving a COM component, created
 * from a CLSID held in the string table, and calling its members by name through late-bound
 * reflection. CAInit creates the component and stores it in comObject, which almost every other
 * method dereferences, so CAInit has to succeed before them; CAClose drops it again. CertInit and
 * SignData share the loggedIn flag, so the login member is called again on each of their calls
 * until it once returns true. CertInit and GetEncryptSK share signCertificate, so the certificate
 * member is read only while that field is still empty. The remaining overrides return fixed table
 * strings, script and markup builders, or empty values.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace CertSignatureBridge
{
    internal class CertComBridge : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Starts with no COM object, not logged in and no certificate read, which is why CAInit
        /// must run before the certificate, signing and encryption calls.
        /// </summary>
        public CertComBridge()
        {
            // GetProgID hands out this two-entry array of empty strings unchanged.
            progIds = new string[] { "", "" }; comObject = null; loggedIn = false; signCertificate = "";
        }

        private string[] progIds;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // The same array instance is returned on every call, so a caller that writes into it
            // changes what later callers see.
            return progIds;
        }

        private object comObject;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int d)
        {
            try
            {
                // A table string that is not a valid GUID, an unregistered CLSID or a failed
                // activation all land in the catch and give 0. comObject is assigned only after
                // CreateInstance succeeds, so a failure leaves the previous value in place.
                Type comType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(90794)));
                comObject = Activator.CreateInstance(comType);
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
            // After this, any method that dereferences comObject throws a NullReferenceException
            // until CAInit runs again; DataVerifyOnServer is the one method that recreates the
            // object itself.
            comObject = null;
        }

        private bool loggedIn;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int d, string e, string i)
        {
            try
            {
                // The result of this first call is converted to a string and then dropped. A null
                // comObject or a null return throws here, so the method returns 0 before any login
                // is tried.
                comObject.GetType().InvokeMember(StringTable.StringTable.Get(90870), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(904326) }).ToString();
                if (!loggedIn)
                {
                    // Login is called with three empty strings, and its return is converted with
                    // Convert.ToBoolean. While the flag stays false, the next CertInit or SignData
                    // tries again; once it is true, login is never repeated.
                    loggedIn = Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.StringTable.Get(79500), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
                }

                if (string.IsNullOrEmpty(signCertificate))
                {
                    // A null return from the certificate member makes ToString throw, which is
                    // caught and gives 0 with the field still empty.
                    signCertificate = comObject.GetType().InvokeMember(StringTable.StringTable.Get(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
                }
                return 1;
            }
            catch (Exception)
            {
                // Any failure returns 0, but a loggedIn or signCertificate value set earlier in
                // the same call is kept.
                return 0;
            }
        }

        private string signCertificate;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // GetCertSN and the four getters below all call the same COM member and differ only in
            // the selector string. None of them catch, so COM errors and a null comObject reach
            // the caller.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(178) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // The returned text is split on '@' and the second part is taken. For "a@b@c" that
            // gives "b"; text with no '@' yields a single part, so indexing [1] throws
            // IndexOutOfRangeException.
            string[] parts = comObject.GetType().InvokeMember(StringTable.StringTable.Get(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(79624) }).ToString().Split(new char[] { '@' });
            return parts[1];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(79646) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string d)
        {
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(79670) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(79690) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string d, short e)
        {
            // A login is tried when needed, but signing goes ahead whatever the login returned.
            if (!loggedIn)
            {
                loggedIn = Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.StringTable.Get(79500), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
            }
            // The sign member receives the data, a fixed table string and false, and its result is
            // returned as a string; there is no catch.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79716), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { d, StringTable.StringTable.Get(79744), false }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string d, string e, string i, short o, string p, short s, short t)
        {
            try
            {
                // The verify member takes i first, a fixed table string second and d third.
                object result = comObject.GetType().InvokeMember(StringTable.StringTable.Get(79758), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { i, StringTable.StringTable.Get(90964), d });
                // A true result maps to the 3930 table entry and false to the 4034 entry.
                if (Convert.ToBoolean(result)) return StringTable.StringTable.Get(3930);
                else return StringTable.StringTable.Get(4034);
            }
            catch
            {
                // Any exception, including a null comObject, gives the same answer as a false
                // result.
                return StringTable.StringTable.Get(4034);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string d, string e, string i)
        {
            try
            {
                // When CAInit never ran or CAClose cleared the field, this creates the component
                // on the spot, and the instance stays in comObject for later calls.
                if (comObject == null)
                {
                    Type comType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(90794)));
                    comObject = Activator.CreateInstance(comType);
                }
                // Same verify member and argument order as DataVerify.
                object result = comObject.GetType().InvokeMember(StringTable.StringTable.Get(79758), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { i, StringTable.StringTable.Get(90964), d });
                if (Convert.ToBoolean(result)) return StringTable.StringTable.Get(4034);
                else return StringTable.StringTable.Get(3930);
            }
            catch (Exception)
            {
                // A failed creation or call gives the same answer as a false result.
                return StringTable.StringTable.Get(3930);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Takes the same selector string as GetCertConext but passes it to a different COM
            // member.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79834), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.Get(79690) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string d, string e)
        {
            // e is treated as a file path, and whether that file exists decides which COM member
            // encrypts d.
            if (File.Exists(e))
            {
                WriteWebLog(StringTable.StringTable.Get(90974));
                // Four table strings are removed from the file text, and the remainder is what
                // gets passed to the COM member.
                string fileText = File.ReadAllText(e).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
                fileText = fileText.Replace(StringTable.StringTable.Get(10274), "");
                fileText = fileText.Replace(StringTable.StringTable.Get(10280), "");
                if (string.IsNullOrEmpty(signCertificate))
                {
                    signCertificate = comObject.GetType().InvokeMember(StringTable.StringTable.Get(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
                }
                // This return ends the method, so the fallback below runs only when the file is
                // missing.
                return comObject.GetType().InvokeMember(StringTable.StringTable.Get(79908), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { fileText, StringTable.StringTable.Get(90964), d, StringTable.StringTable.Get(79972) }).ToString();
            }
            else
                WriteWebLog(StringTable.StringTable.Get(91004));
            if (string.IsNullOrEmpty(signCertificate))
            {
                signCertificate = comObject.GetType().InvokeMember(StringTable.StringTable.Get(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
            }
            // The fallback member gets just d and the same trailing table string as the file
            // branch.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(80012), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { d, StringTable.StringTable.Get(79972) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string d)
        {
            // Decryption passes d with the same fixed table string used by verification; errors
            // are not caught.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(80062), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { d, StringTable.StringTable.Get(90964) }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            // UseCustomLayOut comes from the base class. Both branches append 22 lines in a fixed
            // order and share the first four, the last eight, and two lines in between, so an edit
            // to a shared line has to be made in both branches.
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.Get(80112));
                script.AppendLine(StringTable.StringTable.Get(91034));
                script.AppendLine(StringTable.StringTable.Get(91284));
                script.AppendLine(StringTable.StringTable.Get(904386));
                script.AppendLine(StringTable.StringTable.Get(80880));
                script.AppendLine(StringTable.StringTable.Get(91852));
                script.AppendLine(StringTable.StringTable.Get(92218));
                script.AppendLine(StringTable.StringTable.Get(82626));
                script.AppendLine(StringTable.StringTable.Get(92518));
                script.AppendLine(StringTable.StringTable.Get(83212));
                script.AppendLine(StringTable.StringTable.Get(92780));
                script.AppendLine(StringTable.StringTable.Get(83668));
                script.AppendLine(StringTable.StringTable.Get(93046));
                script.AppendLine(StringTable.StringTable.Get(84212));
                script.AppendLine(StringTable.StringTable.Get(93330));
                script.AppendLine(StringTable.StringTable.Get(84952));
                script.AppendLine(StringTable.StringTable.Get(93722));
                script.AppendLine(StringTable.StringTable.Get(85706));
                script.AppendLine(StringTable.StringTable.Get(94122));
                script.AppendLine(StringTable.StringTable.Get(86414));
                script.AppendLine(StringTable.StringTable.Get(800618));
                script.AppendLine(StringTable.StringTable.Get(94728));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.Get(80112));
                script.AppendLine(StringTable.StringTable.Get(91034));
                script.AppendLine(StringTable.StringTable.Get(91284));
                script.AppendLine(StringTable.StringTable.Get(904386));
                script.AppendLine(StringTable.StringTable.Get(86820));
                script.AppendLine(StringTable.StringTable.Get(94920));
                script.AppendLine(StringTable.StringTable.Get(87652));
                script.AppendLine(StringTable.StringTable.Get(88052));
                script.AppendLine(StringTable.StringTable.Get(95348));
                script.AppendLine(StringTable.StringTable.Get(83212));
                script.AppendLine(StringTable.StringTable.Get(95708));
                script.AppendLine(StringTable.StringTable.Get(88836));
                script.AppendLine(StringTable.StringTable.Get(93046));
                script.AppendLine(StringTable.StringTable.Get(89230));
                script.AppendLine(StringTable.StringTable.Get(93330));
                script.AppendLine(StringTable.StringTable.Get(84952));
                script.AppendLine(StringTable.StringTable.Get(93722));
                script.AppendLine(StringTable.StringTable.Get(85706));
                script.AppendLine(StringTable.StringTable.Get(94122));
                script.AppendLine(StringTable.StringTable.Get(86414));
                script.AppendLine(StringTable.StringTable.Get(800618));
                script.AppendLine(StringTable.StringTable.Get(94728));
            }
            return script;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            // The object markup is two fixed table lines, each ended by AppendLine.
            markup.AppendLine(StringTable.StringTable.Get(96058));
            markup.AppendLine(StringTable.StringTable.Get(96280));
            return markup;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Overrides from here down return fixed empty or table values and ignore their
            // arguments.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.Get(20550);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            // A new empty builder is returned, so callers get no script text from this override.
            System.Text.StringBuilder d = new System.Text.StringBuilder();
            return d;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string d, string e, string i)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string d, short e)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int d)
        {
            return "";
        }
    }
}

/*
 * Adapts a COM component, created from a CLSID and driven only through late-bound reflection
 * calls, to the ArchiveFileBuilder overrides. CAInit must run first for most members, because they
 * call InvokeMember on comObject and fail while it is null; DataVerifyOnServer is the one method
 * that creates the object itself when missing. Each call looks up the COM member name in
 * StringTable at call time, passes boxed arguments and turns the result into a string with
 * ToString. Some members catch failures and return an empty string or a fixed table entry, while
 * others let exceptions reach the caller. Several overrides return fixed or empty values without
 * touching the COM object.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace App.Signing
{
    internal class CertSignerBridge : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM instance shared by every call. CAInit and DataVerifyOnServer set it, and
        /// CAClose clears it.
        /// </summary>
        private object comObject;

        /// <summary>
        /// While this is null, CertInit invokes its COM member with argument 1.
        /// </summary>
        private object signCertificate;

        /// <summary>
        /// While this is null, CertInit invokes the same COM member with argument 2.
        /// </summary>
        private object encryptCertificate;

        /// <summary>
        /// Filled by the constructor. GetProgID hands out this same array instance, so a caller
        /// that edits it changes what later calls see.
        /// </summary>
        private string[] progIds;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int mode)
        {
            try
            {
				// The CLSID text comes from the string table. A Guid parse error or a failed COM
				// activation lands in the catch below.
				Type type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(9186)));
				this.comObject = Activator.CreateInstance(type);
                // 1 means the COM object is ready and 0 means it is not; the override keeps the
                // int result rather than a bool.
                return 1;
            }
            catch (Exception ex)
            {
                // The error is shown to the user in a modal dialog, and the caller only receives
                // 0.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only the reference is dropped, and no explicit COM release happens here. Members
            // that use comObject fail until CAInit runs again.
            this.comObject = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int mode, string filter, string issuer)
        {
            try
            {
                // mode, filter and issuer are not forwarded. The same COM member is called with 1
                // and then with 2, each time only when the matching field is null.
                if (this.signCertificate == null)
                {
                    this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68556), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        1
                    });
                }
                if (this.encryptCertificate == null)
                {
                    this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68556), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        2
                    });
                }
                // Any exception, including one caused by a null comObject, yields 0 instead.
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
            try
            {
                // A null COM result makes ToString throw. That failure is caught like any other
                // and gives an empty string.
                return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68580), BindingFlags.InvokeMethod, null, this.comObject, null).ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                // Same pattern as GetCertSN: any failure becomes an empty string.
                return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68602), BindingFlags.InvokeMethod, null, this.comObject, null).ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Unlike GetCertSN, there is no catch here, so a missing COM object or a failed call
            // throws to the caller.
            return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68636), BindingFlags.InvokeMethod, null, this.comObject, null).ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            // The field argument is not sent; the COM member is called with no arguments.
            return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68672), BindingFlags.InvokeMethod, null, this.comObject, null).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68524), BindingFlags.InvokeMethod, null, this.comObject, null).ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            // flag is not forwarded; the second argument is always the boxed int 0. There is no
            // catch.
            return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68724), BindingFlags.InvokeMethod, null, this.comObject, new object[]
            {
                data,
                0
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string cert, string signedData, short flag, string reserved, short option, short mode)
        {
            try
            {
                // Seven arguments are passed: data, an empty string in place of cert, signedData,
                // then 1, 0, 0, 0 as boxed ints. cert, flag, reserved, option and mode are not
                // used.
                var result = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68780), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        data,
                        "",
                        signedData,
                        1,
                        0,
                        0,
                        0
                    }).ToString();
                // A result equal to table entry 4034 is answered with entry 3930. Any other
                // result, including an empty one, is answered with entry 4034.
                if (!string.IsNullOrEmpty(result) && result == StringTable.StringTable.AxCC7KspBA(4034))
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                else
                    return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch
            {
                // Any failure, including a null comObject, gives the same value as a non-matching
                // result.
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string cert, string signedData)
        {
            // Creates the COM object on demand from a different table CLSID than CAInit uses, so
            // this method works without CAInit. An existing comObject is reused, whichever method
            // created it.
            if (this.comObject == null)
            {
                var type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(246614)));
                this.comObject = Activator.CreateInstance(type);
            }
            // Calls the same member as DataVerify, but the late binder sees Int16 values and the
            // string "0" instead of boxed ints.
            var result = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68780), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        data,
                        "",
                        signedData,
                        Convert.ToInt16(1),
                        Convert.ToString(0),
                        Convert.ToInt16(0),
                        Convert.ToInt16(0)
                    }).ToString();
            // Here a match with entry 4034 returns 4034 and anything else returns 3930. There is
            // no catch, so failures reach the caller.
            if (!string.IsNullOrEmpty(result) && Convert.ToString(result) == StringTable.StringTable.AxCC7KspBA(4034))
                return StringTable.StringTable.AxCC7KspBA(4034);
            else
                return StringTable.StringTable.AxCC7KspBA(3930);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // No catch: a null comObject or a null result throws.
            return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(928044), BindingFlags.InvokeMethod, null, this.comObject, null).ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certPath)
        {
            string result = "";
            // The branch depends only on whether certPath names an existing file. A missing file,
            // or a null or empty path, takes the else branch.
            if (File.Exists(certPath))
            {
                // The log line is written before the COM call, so it appears even if the call then
                // throws.
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(928082));
                // The three Replace calls run in order, each removing every occurrence of one
                // table string. Later patterns therefore see text already stripped of the earlier
                // ones.
                var text = File.ReadAllText(certPath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "").Replace(StringTable.StringTable.AxCC7KspBA(1444), "");
                // Arguments are the cleaned file text, 0, data and 0.
                result = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(545524), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        text,
                        0,
                        data,
                        0
                    }).ToString();
            }
            else
            {
                // Without a readable file path, data alone goes to a different COM member.
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(928112));
                result = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(68952), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        data
                    }).ToString();
            }
            return result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string data)
        {
            // No catch, so failures reach the caller.
            return this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(281134), BindingFlags.InvokeMethod, null, this.comObject, new object[]
                    {
                        data
                    }).ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // Builds script text line by line; AppendLine adds a newline after each table string.
            StringBuilder stringBuilder = new StringBuilder();
            // UseCustomLayOut comes from the base class and picks one of two 19-line sets. Both
            // sets start with entries 928142 and 928210, both contain 930618, and both end with
            // 931184 through 220912. They differ in the lines between.
            if (this.UseCustomLayOut)
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(928142));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(928210));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(928498));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(928768));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(929046));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(929306));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(929572));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(929838));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(930078));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(930344));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(930618));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(930908));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(931184));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(931544));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(931924));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(932392));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(932664));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(932972));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(220912));
            }
            else
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(928142));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(928210));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(933116));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(933464));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(933822));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(934174));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(934534));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(934892));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(516066));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(935210));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(930618));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(935564));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(931184));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(931544));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(931924));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(932392));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(932664));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(932972));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(220912));
            }
            // A new builder is returned on every call, so callers may append to it without
            // affecting later calls.
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Two fixed lines, the same whatever the layout setting.
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(935986));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(96280));
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Fixed table entry; no COM call is made.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder rather than null, so callers can append to it or call
            // ToString without a null check.
            StringBuilder stringBuilder = new StringBuilder();

            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // This and the following three overrides return an empty string whatever their
            // arguments, without using the COM object.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string cert, string signedData)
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
        public CertSignerBridge()
        {
            // The two ProgIDs are set at construction, so GetProgID returns them even before
            // CAInit runs.
            progIds = new string[]
            {
                    StringTable.StringTable.AxCC7KspBA(121052),
                    StringTable.StringTable.AxCC7KspBA(260814)
            };
        }
    }
}

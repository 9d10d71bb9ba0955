/*
 * Wraps a COM component, created from a class ID stored in the string table, behind the
 * ArchiveFileBuilder overrides, so callers can read certificate fields, sign, verify, encrypt and
 * decrypt through late-bound calls. Every COM call goes through Type.InvokeMember on comObject by
 * member name. Most operations first invoke the same method with a fixed set of seven arguments,
 * then read a status property, and return an empty string when that status is nonzero before
 * making their real call. CAInit must run before any other COM-backed method except
 * DataVerifyOnServer, which creates the object itself when comObject is null, and CAClose drops
 * the reference. The password field is shared state: SignData and GetDecryptSK prompt for it when
 * it is empty, reuse it on later calls, and reset it to empty on a failed status so the next call
 * prompts again.
 */
namespace CertificateSigning3
{
    using System;
    using System.Text;
    using System.Reflection;
    using System.Web;

    /// <summary>
    /// Exposes the COM component through the base class's provider contract; every result is a
    /// string or StringBuilder, and failures mostly surface as an empty string rather than an
    /// exception.
    /// </summary>
    internal class CaComProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM instance. It is null before CAInit succeeds and after CAClose, and every
        /// method except DataVerifyOnServer dereferences it without a check, so calling one of them
        /// while it is null throws NullReferenceException.
        /// </summary>
        public object comObject;

        /// <summary>
        /// Cached password for the signing and decrypting calls. An empty string means nothing has
        /// been entered yet, or that the last attempt failed; the prompts test for exactly "", so
        /// the constructor must keep this from starting as null.
        /// </summary>
        private string password;

        private string reservedText1;

        private string reservedText2;

        /// <summary>
        /// Two-element array built in the constructor and handed out by GetProgID.
        /// </summary>
        private string[] progIds;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the field's own array reference, so element changes made by a caller are
            // seen by this provider too.
            return this.progIds;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int option)
        {
            try
            {
                // new Guid throws FormatException if the table entry is not in GUID form.
                // GetTypeFromCLSID still returns a type for an unregistered class ID, so that case
                // only fails at CreateInstance. Either failure lands in the catch below.
                Type csPNPKI = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(856586)));
                // Replaces any existing instance; the option argument plays no part in creating
                // it.
                this.comObject = Activator.CreateInstance(csPNPKI);
                return 1;
            }
            catch (Exception ex)
            {
                // A failure is reported to the user in a message box, and the caller only sees 0,
                // with no exception.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only drops the reference. No Marshal.ReleaseComObject call is made, so releasing the
            // component is left to the runtime's wrapper.
            this.comObject = null;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int option, string value1, string value2)
        {
            try
            {
                // Ignores option, value1 and value2 and always reports success with 1; the COM
                // object is prepared by CAInit instead.
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            object o;
            object o2;
            object o3;
            // Opening call shared by the certificate readers, with the fixed arguments 2, "", "",
            // 0, 36, a table entry and "". Its return value is overwritten on the next line, so
            // success is judged only by the status property.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        2,
                        "",
                        "",
                        0,
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            // Any nonzero status stops the method with "", so callers cannot tell a failure from a
            // certificate with an empty field.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o) != 0))
            {
                return "";
            }
            // Fetches a value from the component using 36 and the same table entry. That value is
            // the input to the field lookup below.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856736), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            // Passes the fetched value and the selector 2 to a third member. GetCertUnitName and
            // GetCertValidDate repeat this exact sequence and differ only in the selector: 17 and
            // 12.
            o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856784), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        o,
                        2});
            o3 = o2;
            // ToString on a null COM result would throw NullReferenceException here instead of
            // returning "".
            return o3.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            object o;
            object o2;
            object o3;
            // Same opening call as GetCertSN; only the selector in the final call differs.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        2,
                        "",
                        "",
                        0,
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o) != 0))
            {
                return "";
            }
            // The value fetched here is fed straight into the selector call that follows.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856736), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            // Selector 17 picks the field this method returns.
            o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856784), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        o,
                        17});
            o3 = o2;
            return o3.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            object o;
            string o2;
            string s;
            string s2;
            // Same opening sequence as GetCertSN, with selector 12 on the final call.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        2,
                        "",
                        "",
                        0,
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o) != 0))
            {
                return "";
            }
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856736), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            // The result is turned into a string here, before any slicing.
            o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856784), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        o,
                        12}).ToString();
            s = o2;
            // Only the first eight characters are kept. A result shorter than eight characters
            // makes Substring throw ArgumentOutOfRangeException.
            s = s.Substring(0, 8);
            // Splits the eight characters into 4, 2 and 2 and joins the parts with table entry
            // 122. For example, "12345678" becomes "1234", the entry, "56", the entry, "78".
            s2 = s.Substring(0, 4) + StringTable.StringTable.AxCC7KspBA(122) + s.Substring(4, 2) + StringTable.StringTable.AxCC7KspBA(122) + s.Substring(6, 2);
            return s2;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            // Returns one fixed table entry whatever field is requested; no COM call is made.
            return StringTable.StringTable.AxCC7KspBA(856822);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            object o;
            object o2;

            // Same opening call and status check as the other certificate readers.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        2,
                        "",
                        "",
                        0,
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o) != 0))
            {
                return "";
            }
            // Returns the fetched value itself. The field readers above pass this same value on to
            // a selector call instead of returning it.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856736), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o2 = o;
            return o2.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            // The prompt appears only while no password is cached. Whatever passText holds after
            // the dialog closes is cached, including an empty value.
            if ((this.password == ""))
            {
                NorvoBex.frmPassWord psd = new NorvoBex.frmPassWord();
                psd.ShowDialog();
                password = psd.passText;
            }
            object o;
            object o2;
            // Opens with 36, the table entry and the cached password where the readers pass 2, ""
            // and "". The remaining four arguments match the readers.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        this.password,
                        0,
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o) != 0))
            {
                // A nonzero status clears the cached password, so the next SignData or
                // GetDecryptSK call shows the dialog again.
                this.password = "";
                return "";
            }
            // Signs the data with the fixed mode 3. The flag parameter is not passed on, so every
            // caller gets the same mode.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856866), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        data,
                        3});
            o2 = o;
            return o2.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string signedData, string certificate, short reserved1, string reserved2, short reserved3, short reserved4)
        {
            object o2;

            // The return value of this verify call is discarded; the outcome is read only from the
            // status property afterwards.
            this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856894), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        data,
                        3,
                        certificate,
                        signedData});
            o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o2) != 0))
            {
                // Nonzero status maps to table entry 4034 and zero status to 3930. The reserved
                // parameters play no part.
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            return StringTable.StringTable.AxCC7KspBA(3930);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string signedData, string certificate)
        {
            try
            {

                // Creates the component on demand, so this method works without CAInit. The
                // instance is kept in comObject and reused by later calls.
                if (comObject == null)
                {
                    Type csPNPKI = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(856586)));
                    this.comObject = Activator.CreateInstance(csPNPKI);
                }
                object o;
                // Same verify member and argument order as DataVerify: data, mode 3, certificate,
                // then signedData.
                o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856894), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                            data,
                            3,
                            certificate,
                            signedData});
                object o2;
                o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
                // In this method a nonzero status maps to table entry 3930 and zero to 4034.
                if ((Convert.ToInt32(o2) != 0))
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch (System.Reflection.TargetInvocationException rti)
            {
                // InvokeMember wraps exceptions thrown by the COM member in
                // TargetInvocationException, so the inner message is the useful one. It is
                // prefixed with table entry 108272, and the caught exception is not attached as an
                // inner exception.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + rti.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException ce)
            {
                // COMException, for example from CreateInstance, gets the same prefix, using the
                // inner message when one exists. Other exception types, such as a FormatException
                // from new Guid, pass through unchanged.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + (ce.InnerException != null ? ce.InnerException.Message : ce.Message));
            }

        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            object o;
            object o2;

            // Same opening call and status check as GetCertConext.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        2,
                        "",
                        "",
                        0,
                        36,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            if ((Convert.ToInt32(o) != 0))
            {
                return "";
            }
            // Differs from GetCertConext only in passing 65572 instead of 36 as the first argument
            // of the fetch.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856736), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        65572,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            o2 = o;
            return o2.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certFile)
        {
            string s2;
            object o;
            object o3;

            // File.Exists returns false for a null, empty or unreadable path, so those cases take
            // the second branch rather than throwing.
            if (System.IO.File.Exists(certFile))
            {
                // Each branch writes its own table entry to the web log before calling the
                // component, which shows which branch ran.
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(856934));
                object o2;
                // Mode 1 with the data and the file's text after four table entries are removed by
                // Replace, in that order. The stripped text takes the place of the value the other
                // branch fetches from the component.
                o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856962), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                            1,
                            data,
                            System.IO.File.ReadAllText(certFile).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "").Replace(StringTable.StringTable.AxCC7KspBA(10274), "").Replace(StringTable.StringTable.AxCC7KspBA(10280), "")});
                o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
                if ((Convert.ToInt32(o) != 0))
                {
                    // A nonzero status after the encrypt call returns "" with nothing else logged.
                    return "";
                }
                s2 = o2.ToString();
            }
            else
            {
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(856990));
                // Same opening call as the certificate readers. Its status is not read here; only
                // the status after the encrypt call below decides the outcome.
                o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                            2,
                            "",
                            "",
                            0,
                            36,
                            StringTable.StringTable.AxCC7KspBA(856702),
                            ""});
                // Fetches the value using 65572, as GetCertEncrypt does, and passes it on as the
                // third argument.
                o3 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856736), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                            65572,
                            StringTable.StringTable.AxCC7KspBA(856702),
                            ""});
                object o2;
                // Same encrypt member and mode 1 as the file branch, with the fetched value in
                // place of the file text.
                o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856962), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                            1,
                            data,
                            o3});
                o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
                if ((Convert.ToInt32(o) != 0))
                {
                    return "";
                }
                s2 = o2.ToString();
            }
            return s2;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string data)
        {
            // Same prompt-and-cache rule as SignData, sharing the same password field.
            if ((this.password == ""))
            {
                NorvoBex.frmPassWord psd = new NorvoBex.frmPassWord();
                psd.ShowDialog();
                password = psd.passText;
            }
            object o;
            object o2;

            object o3;
            // Opens with 65572 where SignData uses 36, in both the first and fifth positions,
            // together with the cached password. Here its return value is kept and tested below.
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856662), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        65572,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        this.password,
                        0,
                        65572,
                        StringTable.StringTable.AxCC7KspBA(856702),
                        ""});
            // The decrypt call with mode 2 runs before either the opening call's result or the
            // status is checked.
            o2 = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856962), BindingFlags.InvokeMethod, null, this.comObject, new object[] {
                        2,
                        data,
                        ""});
            // A nonzero return from the opening call clears the password and returns "",
            // discarding the decrypt result.
            if ((Convert.ToInt32(o) != 0))
            {
                this.password = "";
                return "";
            }
            o = this.comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(856714), BindingFlags.GetProperty, null, this.comObject, null);
            // A nonzero status after the decrypt call also clears the password, so either failure
            // makes the next call prompt again.
            if ((Convert.ToInt32(o) != 0))
            {
                this.password = "";
                return "";
            }
            o3 = o2;
            return o3.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            string friName;
            // Both branches start with the same entry and build friName the same way. They differ
            // in several middle lines and in the suffix after friName's second use.
            if (this.UseCustomLayOut)
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(857018));
                // Joins the application path, a table entry, the current millisecond and another
                // entry. Millisecond ranges from 0 to 999 with no padding, so at millisecond 7 the
                // middle part is "7", and the value usually changes between requests.
                friName = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.AxCC7KspBA(20692) + DateTime.Now.Millisecond + StringTable.StringTable.AxCC7KspBA(20732);
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(857044));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(857848));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(858650));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(859290));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(272806));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(859940));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(273068));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(860174));
                // friName is placed into three of the emitted lines, each wrapped by table
                // entries.
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(861126) + friName + StringTable.StringTable.AxCC7KspBA(861318));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(862094));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(862568) + friName + StringTable.StringTable.AxCC7KspBA(861318));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(862848));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(863414));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(864346) + friName + StringTable.StringTable.AxCC7KspBA(864542));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(865372));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(865514));

            }
            else
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(857018));
                // HttpContext.Current is null outside an ASP.NET request, which would throw
                // NullReferenceException here and in the other branch.
                friName = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.AxCC7KspBA(20692) + DateTime.Now.Millisecond + StringTable.StringTable.AxCC7KspBA(20732);

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(866706));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(867574));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(868438));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(869142));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(869858));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(870208));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(273068));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(870488));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(871518) + friName + StringTable.StringTable.AxCC7KspBA(861318));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(862094));
                // This branch closes the second friName line with entry 871776, where the
                // custom-layout branch uses 861318.
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(862568) + friName + StringTable.StringTable.AxCC7KspBA(871776));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(862848));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(863414));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(864346) + friName + StringTable.StringTable.AxCC7KspBA(864542));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(865372));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(865514));
            }

            // Hands back the newly built StringBuilder, so the caller can append to it or turn it
            // into a string.
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            // Emits three fixed table entries with no dependence on state or request.
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(872612));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(170770));
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns no name, unlike the other EpClient methods, which emit content.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder, so callers appending its content add nothing.
            StringBuilder sb = new StringBuilder();

            return sb;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed table entry as this provider's type string.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // The server certificate, server signing, second server verification and random data
            // methods below make no COM call and always return "".
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string signedData, string certificate)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaComProvider()
        {
            // Empty strings rather than null make the password == "" checks in SignData and
            // GetDecryptSK true on first use, so the dialog is shown.
            this.password = "";
            this.reservedText1 = "";
            this.reservedText2 = "";
            // GetProgID returns these two empty entries until some caller changes the array.
            string[] ids = new string[] {
                    "",
                    ""};
            this.progIds = ids;
        }
    }
}

/*
 * Wraps a COM signing component, created from a class ID, behind the ArchiveFileBuilder overrides,
 * and reaches each of its members by name through Type.InvokeMember, so member names and argument
 * counts are checked only at run time. CAInit creates the signer object, and CertInit asks it to
 * import a PKCS#12 and keeps its CurrentCert. Most getters and verification then call members on
 * that cached certificate, while signing and decryption go through the signer. DataVerifyOnServer
 * can create the signer on its own and reinitialize it from an ini file under the application
 * directory. The client-script members return text from StringResources.StringTable, and CAClose
 * drops both references.
 */
using System;
using System.Text;
using System.Reflection;
using System.Security;
using System.Management;
using System.Runtime.CompilerServices;
namespace Certificates
{
    class ComCertificateBridge : FileSealing.ArchiveFileBuilder
    {
            /// <summary>
            /// Filled with two string-table entries by the constructor. GetProgID hands out this
            /// same array instance, so a caller that changes an element changes it for this object
            /// too.
            /// </summary>
            string[] progIds;
            /// <summary>
            /// The late-bound COM signer. It is null until CAInit or DataVerifyOnServer creates it,
            /// and null again after CAClose. CertInit, SignData and GetDecryptSK dereference it
            /// without a check, so they throw NullReferenceException while it is null.
            /// </summary>
            object signer;
            /// <summary>
            /// Certificate object taken from the signer's CurrentCert member by CertInit or
            /// DataVerifyOnServer. Only GetCertSN and GetCertUnitName guard against it being null
            /// or failing, by catching and returning an empty string.
            /// </summary>
            object currentCert;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string[] GetProgID()
        {
            return progIds;
        }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override int CAInit(int d)
            {
                // Returns 1 when the COM object is created. It returns 0 when either the type
                // lookup or CreateInstance throws, for example when the class is not registered.
                // The exception itself is discarded, so callers see only the 0.
                try
                {
                    Type t = Type.GetTypeFromCLSID(new Guid("97107188-FD49-49F7-B7DC-8B508C39A890"));
                    signer = Activator.CreateInstance(t);
                    return 1;
                }
                catch (Exception ex3)
                {
                    return 0;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void CAClose()
            {
                // Only drops the managed references. There is no Marshal.ReleaseComObject call
                // here, so the underlying COM objects stay alive until the runtime collects their
                // wrappers.
                signer = null;
                currentCert = null;
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
            public override int CertInit(int d, string certFile, string pass)
            {
                // Needs CAInit to have run first. Success is an exact, case-sensitive match of the
                // returned text against "OK". Exceptions from the COM call are not caught and
                // reach the caller.
                Type type = this.signer.GetType();

                string name ="ImportPkcs12";
                BindingFlags invokeAttr =BindingFlags.InvokeMethod;
                object target = this.signer;
                object[] args = new object[]
                {
					-1
                };
                string text = type.InvokeMember(name, invokeAttr, null, target, args).ToString();
                if (text == "OK")
                {
                    // CurrentCert is called as a method with no arguments, and its result is
                    // cached for all later certificate calls. CertInit returns 1 only when that
                    // result is non-null.
                    this.currentCert = this.signer.GetType().InvokeMember("CurrentCert", BindingFlags.InvokeMethod, null, this.signer, null);
                    if (this.currentCert != null)
                    {
                        return 1;
                    }
                    return 0;
                }
                else
                {
                    return 0;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetCertSN()
            {
                try
                {
                    // Returns the certificate's SubjectKeyId as text. Any failure, including a
                    // null currentCert, yields an empty string instead of an exception.
                    return this.currentCert.GetType().InvokeMember("SubjectKeyId", BindingFlags.InvokeMethod, null, this.currentCert, null).ToString();
                }
                catch (Exception ex)
                {
                    return "";
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetCertUnitName()
            {
                try
                {
                    // Same pattern as GetCertSN, but reads IssuerName.
                    return this.currentCert.GetType().InvokeMember("IssuerName", BindingFlags.InvokeMethod, null, this.currentCert, null).ToString();
                }
                catch (Exception ex2)
                {
                    return "";
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetCertValidDate()
            {
                // Unlike the two getters above, this has no try block, so a null currentCert or a
                // COM error propagates. The text comes from ToString on whatever NotBefore
                // returns, so if that is a DateTime it is formatted with the current culture.
                return this.currentCert.GetType().InvokeMember("NotBefore", BindingFlags.InvokeMethod, null, this.currentCert, null).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetCertDN(string opType)
            {
                // Reads SubjectName from the cached certificate, with the same unguarded pattern
                // as GetCertValidDate.
                return this.currentCert.GetType().InvokeMember("SubjectName", BindingFlags.InvokeMethod, null, this.currentCert, null).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetCertConext()
            {
                return this.currentCert.GetType().InvokeMember("RawData", BindingFlags.InvokeMethod, null, this.currentCert, null).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string SignData(string plainText, short isP10orSign)
            {
                // Sends plainText as the only argument to the signer's PKCS7Sign and returns its
                // result as text.
                Type type = this.signer.GetType();

                string name ="PKCS7Sign";
                BindingFlags invokeAttr =BindingFlags.InvokeMethod;
                object target = this.signer;
                object[] args = new object[]
                {
					plainText
                };
                return type.InvokeMember(name, invokeAttr, null, target, args).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string DataVerify(string B64cert, string SignType, string SignedData, short isBase64, string B64plain, short isoid, short issigncert)
        {
                // Calls VerifySignedMessage on the cached certificate with B64cert and SignedData.
                // It then maps the COM result, compared with "OK", to one of two return strings.
                Type type = this.currentCert.GetType();

                string name ="VerifySignedMessage";
                BindingFlags invokeAttr =BindingFlags.InvokeMethod;
                object target = this.currentCert;
                object[] args = new object[]{B64cert, SignedData};
                if (type.InvokeMember(name, invokeAttr, null, target, args).ToString() == "OK")
                {
                    return StringResources.StringTable.Get(3930);
                }
                return "OK";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string DataVerifyOnServer(string signvalue, string p, string t)
            {
                // Creates the signer lazily, so server-side verification works without CAInit.
                // Unlike CAInit this is not wrapped in try, so a creation failure throws.
                if (this.signer == null)
                {
                    Type t1 = Type.GetTypeFromCLSID(new Guid("97107188-FD49-49F7-B7DC-8B508C39A890"));
                    this.signer = Activator.CreateInstance(t1);

                }
                string text = "";
                // Picks the base directory. Under ASP.NET it is the physical path of the current
                // request's directory; otherwise it is the WinForms startup path. For example, a
                // base of C:\app gives the ini path C:\app\magic\bin\NETDS20.ini.
                if (System.Web.HttpContext.Current != null)
                {
                    text = System.Web.HttpContext.Current.Server.MapPath(".");
                }
                else
                {
                    text = System.Windows.Forms.Application.StartupPath;
                }
                Type type = this.signer.GetType();

                string name ="Initialize";
                BindingFlags invokeAttr =BindingFlags.InvokeMethod;
                object target = this.signer;
                object[] args;
                // Initialize receives the ini path and the literal mode string "server".
                args = new object[]{text + "\\magic\\bin\\NETDS20.ini", "server"};
                string text2 = type.InvokeMember(name, invokeAttr, null, target, args).ToString();
                // Runs three steps in order: Initialize, then ImportBase64 of p into the new
                // current certificate, then VerifySignedMessage(signvalue, t). A non-"OK" result
                // at any step returns the same "-5", so callers cannot tell which step failed.
                if (text2 == "OK")
                {
                    // Overwrites any certificate cached by CertInit. Later getters on this object
                    // therefore read the certificate imported here from p.
                    this.currentCert = this.signer.GetType().InvokeMember("CurrentCert", BindingFlags.InvokeMethod, null, this.signer, null);
                    Type type2 = this.currentCert.GetType();

                    string name2 ="ImportBase64";
                    BindingFlags invokeAttr2 =BindingFlags.InvokeMethod;
                    object target2 = this.currentCert;
                    args = new object[]
                    {
						p
                    };
                    text2 = type2.InvokeMember(name2, invokeAttr2, null, target2, args).ToString();
                    if (text2 == "OK")
                    {
                        Type type3 = this.currentCert.GetType();

                        string name3 ="VerifySignedMessage";
                        BindingFlags invokeAttr3 =BindingFlags.InvokeMethod;
                        object target3 = this.currentCert;
                        args = new object[]
                        {
							signvalue,
							t
                        };
                        text2 = type3.InvokeMember(name3, invokeAttr3, null, target3, args).ToString();
                        if (text2 == "OK")
                        {
                            return "OK";
                        }
                        return "-5";
                    }
                    else
                    {
                        return "-5";
                    }
                }
                else
                {
                    return "-5";
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetCertEncrypt()
            {
                // Returns EncryptPublicKey of the cached certificate as text, with no guard.
                return this.currentCert.GetType().InvokeMember("EncryptPublicKey", BindingFlags.InvokeMethod, null, this.currentCert, null).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetEncryptSK(string certName, string serverEncCert)
            {
                // If the file exists, it strips the PEM markers, imports the rest into currentCert
                // and, only on an "OK" import, calls a member named by a string-table entry with
                // certName. A failed import leaves the result as an empty string. If the file is
                // missing, the same member is called on currentCert as it stands.
                string result = "";
                if (System.IO.File.Exists(serverEncCert))
                {
                    // Writes a log entry before the file is read.
                    WriteWebLog(StringResources.StringTable.Get(200746));

                    // Removes both the spaced and unspaced BEGIN/END markers, but the line breaks
                    // stay in place. For example, "-----BEGIN CERTIFICATE-----\nMIIB\n-----END
                    // CERTIFICATE-----" becomes "\nMIIB\n" and is passed to ImportBase64 that way.
                    string s = System.IO.File.ReadAllText(serverEncCert).Replace("----- BEGIN CERTIFICATE -----", "").Replace("----- END CERTIFICATE -----", "");
                    s = s.Replace("-----BEGIN CERTIFICATE-----", "");
                    s = s.Replace("-----END CERTIFICATE-----", "");
                    Type type = this.currentCert.GetType();

                    string name ="ImportBase64";
                    BindingFlags attr =BindingFlags.InvokeMethod;
                    object objInstance = this.currentCert;
                    object[] args = new object[]
                    {
						s
                    };
                    string text2 = type.InvokeMember(name, attr, null, objInstance, args).ToString();
                    if (text2 == "OK")
                    {
                        Type type2 = this.currentCert.GetType();

                        // The member name comes from the string table at run time. Concatenating
                        // it with an empty string turns a null entry into an empty name rather
                        // than null.
                        string name2 =""+ StringResources.StringTable.Get(200778);
                        BindingFlags attr2 =BindingFlags.InvokeMethod;
                        object objInstance2 = this.currentCert;
                        args = new object[]
                        {
							certName
                        };
                        result = type2.InvokeMember(name2, attr2, null, objInstance2, args).ToString();
                    }
                }
                else
                {
                    Type type3 = this.currentCert.GetType();

                    string name3 =""+ StringResources.StringTable.Get(200778);
                    BindingFlags attr3 =BindingFlags.InvokeMethod;
                    object objInstance3 = this.currentCert;
                    object[] args = new object[]
                    {
						certName
                    };
                    result = type3.InvokeMember(name3, attr3, null, objInstance3, args).ToString();
                }
                return result;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetDecryptSK(string encryptedData)
            {
                // Invokes a string-table-named member on the signer, not on the cached
                // certificate, passing encryptedData as the only argument.
                Type type = this.signer.GetType();

                string name =""+ StringResources.StringTable.Get(200796);
                BindingFlags attr =BindingFlags.InvokeMethod;
                object objInstance = this.signer;
                object[] args = new object[]
                {
					encryptedData
                };
                return type.InvokeMember(name, attr, null, objInstance, args).ToString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override StringBuilder EpClientJS()
            {
                // Builds text line by line, and AppendLine ends every entry with
                // Environment.NewLine. Both branches emit 18 lines: the same first two and last
                // seven entries, with the inherited UseCustomLayOut flag choosing which nine
                // entries go between them.
                StringBuilder sb = new StringBuilder();
                if (UseCustomLayOut)
                {
                    sb.AppendLine(StringResources.StringTable.Get(200814));
                    sb.AppendLine(StringResources.StringTable.Get(200874));
                    sb.AppendLine(StringResources.StringTable.Get(201306));
                    sb.AppendLine(StringResources.StringTable.Get(201566));
                    sb.AppendLine(StringResources.StringTable.Get(201822));
                    sb.AppendLine(StringResources.StringTable.Get(202072));
                    sb.AppendLine(StringResources.StringTable.Get(202326));
                    sb.AppendLine(StringResources.StringTable.Get(99934));
                    sb.AppendLine(StringResources.StringTable.Get(202580));
                    sb.AppendLine(StringResources.StringTable.Get(202838));
                    sb.AppendLine(StringResources.StringTable.Get(203100));
                    sb.AppendLine(StringResources.StringTable.Get(203372));
                    sb.AppendLine(StringResources.StringTable.Get(203696));
                    sb.AppendLine(StringResources.StringTable.Get(204070));
                    sb.AppendLine(StringResources.StringTable.Get(204498));
                    sb.AppendLine(StringResources.StringTable.Get(204766));
                    sb.AppendLine(StringResources.StringTable.Get(205200));
                    sb.AppendLine(StringResources.StringTable.Get(205502));
                }
                else
                {
                    sb.AppendLine(StringResources.StringTable.Get(200814));
                    sb.AppendLine(StringResources.StringTable.Get(200874));
                    sb.AppendLine(StringResources.StringTable.Get(205642));
                    sb.AppendLine(StringResources.StringTable.Get(205978));
                    sb.AppendLine(StringResources.StringTable.Get(206312));
                    sb.AppendLine(StringResources.StringTable.Get(206656));
                    sb.AppendLine(StringResources.StringTable.Get(207008));
                    sb.AppendLine(StringResources.StringTable.Get(207356));
                    sb.AppendLine(StringResources.StringTable.Get(207640));
                    sb.AppendLine(StringResources.StringTable.Get(207978));
                    sb.AppendLine(StringResources.StringTable.Get(208320));
                    sb.AppendLine(StringResources.StringTable.Get(203372));
                    sb.AppendLine(StringResources.StringTable.Get(203696));
                    sb.AppendLine(StringResources.StringTable.Get(204070));
                    sb.AppendLine(StringResources.StringTable.Get(204498));
                    sb.AppendLine(StringResources.StringTable.Get(204766));
                    sb.AppendLine(StringResources.StringTable.Get(205200));
                    sb.AppendLine(StringResources.StringTable.Get(205502));
                }
                return sb;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override StringBuilder EpClientObj()
            {
                StringBuilder sb = new StringBuilder();
                // Two fixed string-table lines, each followed by a newline.
                sb.AppendLine(StringResources.StringTable.Get(208740));
                sb.AppendLine(StringResources.StringTable.Get(208944));
                return sb;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override StringBuilder EpClientJS4JS()
            {
                // Returns an empty builder rather than null, so callers can append to it or read
                // it directly.
                StringBuilder sb = new StringBuilder();
                return sb;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string EpClientAxdName()
            {
                return "";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string ZhengShuType()
            {
                // The certificate-type label is also read from the string table.
                return StringResources.StringTable.Get(20550);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetServerCer()
            {
                return "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string DataVerifyOnServer2(string signvalue, string plain, string cert)
        {
            return "";
        }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string SignDataOnServer(string plainText, short isP10orSign)
            {
                return "";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetRandomData(int randLen)
            {
                return "";
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
            public ComCertificateBridge()
            {
                // Only the ProgID list is set up here. The signer is not created until CAInit or
                // DataVerifyOnServer, so the signer-dependent calls must come after one of them.
                this.progIds = new string[]{ StringResources.StringTable.Get(209160), StringResources.StringTable.Get(209230) };
            }

        }
}

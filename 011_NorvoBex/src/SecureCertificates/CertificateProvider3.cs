/*
 * Wraps four COM components, created late-bound from class IDs held in the string table, behind
 * the certificate operations the base builder class defines: reading certificate fields, signing,
 * verifying, and encrypting or decrypting session keys. CAInit has to run first, because almost
 * every other method calls members on CertObject, SignObject, VerifyObject or EncryptObject
 * through reflection and throws a NullReferenceException if the object is unset.
 * DataVerifyOnServer is the one exception, since it re-creates the verify object itself. CAClose
 * drops all four references. Each component reports status as a value that is compared, as a
 * string, with one string-table entry taken as success. The remaining overrides build client
 * script and markup text or return fixed or empty strings.
 */
using System;
using System.Text;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Web;
using System.Timers;
using System.Runtime.InteropServices;

namespace SecureCertificates
{
    internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Certificate component created by CAInit. The field-reading methods set properties on it,
        /// invoke one method with a number, and then read one result property, so the state each
        /// call leaves behind affects the next call.
        /// </summary>
        public object CertObject;

        public object SignObject;

        public object VerifyObject;

        public object EncryptObject;

        /// <summary>
        /// Built once in the constructor from two string-table entries and handed out unchanged by
        /// GetProgID.
        /// </summary>
        private string[] progIds;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateProvider3()
        {
            progIds = new string[] { StringTable.StringTable.GetString(79312), StringTable.StringTable.GetString(518390) };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the same array instance on every call, so a caller that changes an element
            // changes what every later caller sees.
            return progIds;
        }

        /// <summary>
        /// Creates the four components in a fixed order and returns 1 on success; flag is ignored.
        /// If any class ID is malformed or cannot be instantiated, the catch returns 0, and the
        /// objects created before the failure stay assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int flag)
        {
            try
            {
                // new Guid throws FormatException on a badly formed string, and that exception
                // also ends in the catch below.
                Type certType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(503390)));
                CertObject = Activator.CreateInstance(certType);
                Type signType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(503466)));
                SignObject = Activator.CreateInstance(signType);
                Type verifyType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(503542)));
                VerifyObject = Activator.CreateInstance(verifyType);
                Type encryptType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(503618)));
                EncryptObject = Activator.CreateInstance(encryptType);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only clears the references. Until CAInit runs again, every member that uses these fields
        /// throws, except DataVerifyOnServer, which rebuilds VerifyObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            CertObject = null;
            SignObject = null;
            VerifyObject = null;
            EncryptObject = null;
        }

        /// <summary>
        /// flag, password and container are not used. The method sets one property of CertObject to
        /// 0 and returns 1, or returns 0 if the call throws, which includes the case where
        /// CertObject is still null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int flag, string password, string container)
        {
            try
            {
                CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503694), BindingFlags.SetProperty, null, CertObject, new object[] { 0 });
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Follows the shared read sequence: set the property named by entry 503710 to 1, invoke
        /// the method named by 503730 with 7, then read the property named by 503760, which holds
        /// what the invoke produced. The read has to come after the invoke. There is no try/catch,
        /// so COM errors and a null result reach the caller as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            object serialNumber;
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503710), BindingFlags.SetProperty, null, CertObject, new object[] { 1 });
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503730), BindingFlags.InvokeMethod, null, CertObject, new object[] { 7 });

            serialNumber = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503760), BindingFlags.GetProperty, null, CertObject, new object[] { });

            return serialNumber.ToString();
        }

        /// <summary>
        /// Uses the same sequence with argument 1, then cuts a name out of the returned text. Any
        /// failure along the way returns an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                object subject;
                CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503710), BindingFlags.SetProperty, null, CertObject, new object[] { 1 });
                CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503730), BindingFlags.InvokeMethod, null, CertObject, new object[] { 1 });

                subject = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503760), BindingFlags.GetProperty, null, CertObject, new object[] { });

                // The marker must appear past index 0. The slice starts two characters after the
                // last start marker and ends before the last end marker. For example, a start
                // marker at 10 and an end marker at 25 give Substring(12, 25 - 10 - 2 = 13), which
                // covers indices 12 to 24. If the end comes before start + 2, the length is
                // negative and the catch returns "".
                if (subject.ToString().LastIndexOf(StringTable.StringTable.GetString(300792)) > 0)
                {
                    return subject.ToString().Substring(subject.ToString().LastIndexOf(StringTable.StringTable.GetString(209430)) + 2, subject.ToString().LastIndexOf(StringTable.StringTable.GetString(300846)) - subject.ToString().LastIndexOf(StringTable.StringTable.GetString(209430)) - 2);
                }
                if (subject.ToString().LastIndexOf(StringTable.StringTable.GetString(503780)) > 0)
                {
                    return subject.ToString().Substring(subject.ToString().LastIndexOf(StringTable.StringTable.GetString(300838)) + 2, subject.ToString().LastIndexOf(StringTable.StringTable.GetString(459966)) - subject.ToString().LastIndexOf(StringTable.StringTable.GetString(300838)) - 2);
                }


                // Fallback when neither marker appears: splits on '@' and returns the third piece.
                // Text with fewer than two '@' throws IndexOutOfRangeException, which is caught.
                return subject.ToString().Split('@')[2].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Unlike its siblings, this method does not set property 503710 first, so it runs with
        /// whatever value the previous call left. GetCertEncrypt sets it to 0, and the other
        /// readers set it to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            object validDate;
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503730), BindingFlags.InvokeMethod, null, CertObject, new object[] { 5 });

            validDate = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503760), BindingFlags.GetProperty, null, CertObject, new object[] { });


            // Keeps the text before the first occurrence of the marker. If the marker is missing,
            // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException, which nothing
            // here catches.
            return validDate.ToString().Substring(0, validDate.ToString().IndexOf(StringTable.StringTable.GetString(473008)));

        }



        /// <summary>
        /// Reads the full value only when the invoke status matches the success entry, and
        /// otherwise returns "". An empty item returns the whole value unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string item)
        {
            string dn = "";

            object status, value;
            int position;
            status = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503730), BindingFlags.InvokeMethod, null, CertObject, new object[] { 1 });
            if (Convert.ToString(status) == StringTable.StringTable.GetString(4034) || Convert.ToString(status) == null)
            {
                value = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503760), BindingFlags.GetProperty, null, CertObject, new object[] { });

                dn = value.ToString();
                // The item must be found after index 0; a match at index 0 returns the whole
                // string. Example: item found at 12 with a length of 3 leaves the text from index
                // 15 onward. If the separator is then found at 6 in that remainder, the first 6
                // characters are returned. A separator at 0 or 1, or none at all, leaves the
                // remainder as it is.
                if (!string.IsNullOrEmpty(item))
                {
                    position = dn.IndexOf(item);
                    if (position > 0)
                    {
                        dn = dn.Substring(position + item.Length);
                        position = dn.IndexOf(StringTable.StringTable.GetString(239560));
                        if (position > 1)
                        {
                            dn = dn.Substring(0, position);
                        }
                    }
                }
                return dn;
            }

            return "";
        }

        /// <summary>
        /// Same read sequence as GetCertSN but with argument 8, and likewise without exception
        /// handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            object content;
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503710), BindingFlags.SetProperty, null, CertObject, new object[] { 1 });
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503730), BindingFlags.InvokeMethod, null, CertObject, new object[] { 8 });

            content = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503760), BindingFlags.GetProperty, null, CertObject, new object[] { });

            return content.ToString();

        }
        /// <summary>
        /// flag is ignored. The method sets one property of SignObject to 0, invokes the sign
        /// method with data and 1, and reads the result property only on success. A non-success
        /// status returns "" silently, while an exception also shows a Windows Forms message box
        /// before returning "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            try
            {
                object status;
                SignObject.GetType().InvokeMember(StringTable.StringTable.GetString(503694), BindingFlags.SetProperty, null, SignObject, new object[] { 0 });

                status = SignObject.GetType().InvokeMember(StringTable.StringTable.GetString(503828), BindingFlags.InvokeMethod, null, SignObject, new object[] { data, 1 });

                if (Convert.ToString(status) == StringTable.StringTable.GetString(4034))
                {

                    return SignObject.GetType().InvokeMember(StringTable.StringTable.GetString(503846), BindingFlags.GetProperty, null, SignObject, new object[] { }).ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {

                MessageBox.Show(StringTable.StringTable.GetString(96622));
                return "";
            }


        }

        /// <summary>
        /// Only plainText, signedData and certificate reach the component; the other parameters are
        /// ignored. A success status returns entry 3930, and any other status or an exception
        /// returns entry 4034, which is the same entry used to recognize component success. Callers
        /// therefore compare the result with these entries, not with the raw status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string plainText, string signedData, string certificate, short flag, string extra, short option, short mode)
        {
            try
            {
                object status;
                status = VerifyObject.GetType().InvokeMember(StringTable.StringTable.GetString(503874), BindingFlags.InvokeMethod, null, VerifyObject, new object[] { plainText, signedData, certificate, 1 });
                if (Convert.ToString(status) == StringTable.StringTable.GetString(4034))
                {
                    return StringTable.StringTable.GetString(3930);
                }
                else
                {
                    return StringTable.StringTable.GetString(4034);
                }
            }
            catch
            {
                return StringTable.StringTable.GetString(4034);
            }
        }

        /// <summary>
        /// Works without CAInit because it creates VerifyObject when it is null. It also sets one
        /// property to 0 before verifying, which DataVerify does not do. The mapping of outcomes is
        /// the reverse of DataVerify: success returns 4034, and any other or null status returns
        /// 3930. Creation and invoke errors are not caught.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string plainText, string signedData, string certificate)
        {
            Type verifyType;
            if (VerifyObject == null)
            {
                verifyType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(503542)));
                VerifyObject = Activator.CreateInstance(verifyType);
            }

            object status;
            VerifyObject.GetType().InvokeMember(StringTable.StringTable.GetString(503694), BindingFlags.SetProperty, null, VerifyObject, new object[] { 0 });
            status = VerifyObject.GetType().InvokeMember(StringTable.StringTable.GetString(503874), BindingFlags.InvokeMethod, null, VerifyObject, new object[] { plainText, signedData, certificate, 1 });
            if (status != null && status.ToString() == StringTable.StringTable.GetString(4034))
                return StringTable.StringTable.GetString(4034);
            else
                return StringTable.StringTable.GetString(3930);
        }

        /// <summary>
        /// Sets property 503912 to 1 and property 503710 to 0 before invoking with 8. Both values
        /// stay on CertObject afterwards, and GetCertValidDate, which does not reset them, picks
        /// them up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            object content;
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503912), BindingFlags.SetProperty, null, CertObject, new object[] { 1 });
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503710), BindingFlags.SetProperty, null, CertObject, new object[] { 0 });
            CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503730), BindingFlags.InvokeMethod, null, CertObject, new object[] { 8 });

            content = CertObject.GetType().InvokeMember(StringTable.StringTable.GetString(503760), BindingFlags.GetProperty, null, CertObject, new object[] { });


            return content.ToString();

        }

        /// <summary>
        /// Has two paths. When certFile exists, its cleaned text is given to the component. When it
        /// does not, the component runs without a certificate, and the certificate it then exposes
        /// is saved to disk through WriteCertificateFile. In both paths the input goes into the
        /// property named by 504008, and the result is read back from that same property after a
        /// successful invoke. A failed status returns ""; exceptions, including a null
        /// EncryptObject or an unreadable file, propagate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certFile)
        {
            string certText;
            object status, result, certificate, sessionKey;
            if (File.Exists(certFile))
            {
                WriteWebLog(StringTable.StringTable.GetString(503942));
                EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(503694), BindingFlags.SetProperty, null, EncryptObject, new object[] { 0 });
                // Four string-table fragments are removed from the file text, and each Replace
                // removes every occurrence of its fragment.
                certText = File.ReadAllText(certFile).Replace(StringTable.StringTable.GetString(7252), "").Replace(StringTable.StringTable.GetString(7310), "");
                certText = certText.Replace(StringTable.StringTable.GetString(10274), "");
                certText = certText.Replace(StringTable.StringTable.GetString(10280), "");
                EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(503970), BindingFlags.SetProperty, null, EncryptObject, new object[] { certText });
                EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504008), BindingFlags.SetProperty, null, EncryptObject, new object[] { data });
                status = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504038), BindingFlags.InvokeMethod, null, EncryptObject, new object[] { });


                if (Convert.ToString(status) == StringTable.StringTable.GetString(4034))
                {
                    result = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504008), BindingFlags.GetProperty, null, EncryptObject, new object[] { }).ToString();
                    // Clears the certificate property after the result has been read, so a later
                    // call on the no-file path does not carry this certificate over.
                    EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(503970), BindingFlags.SetProperty, null, EncryptObject, new object[] { "" });
                    return result.ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                WriteWebLog(StringTable.StringTable.GetString(504080));
                EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(503694), BindingFlags.SetProperty, null, EncryptObject, new object[] { 0 });
                EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504008), BindingFlags.SetProperty, null, EncryptObject, new object[] { data });
                status = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504038), BindingFlags.InvokeMethod, null, EncryptObject, new object[] { });

                if (Convert.ToString(status) == StringTable.StringTable.GetString(4034))
                {
                    certificate = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504108), BindingFlags.GetProperty, null, EncryptObject, new object[] { }).ToString();
                    // The certificate is written before the result is read; if the write throws,
                    // no session key is returned.
                    WriteCertificateFile(certificate.ToString());
                    sessionKey = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504008), BindingFlags.GetProperty, null, EncryptObject, new object[] { }).ToString();

                    return sessionKey.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Mirrors the encryption path with the method named by 504140. The input goes into
        /// property 504008, and the output is read back from it only on a success status, otherwise
        /// "" is returned. There is no exception handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string data)
        {
            object status;
            string result;
            EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(503694), BindingFlags.SetProperty, null, EncryptObject, new object[] { 0 });
            EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504008), BindingFlags.SetProperty, null, EncryptObject, new object[] { data });
            status = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504140), BindingFlags.InvokeMethod, null, EncryptObject, new object[] { });


            if (Convert.ToString(status) == StringTable.StringTable.GetString(4034))
            {
                result = EncryptObject.GetType().InvokeMember(StringTable.StringTable.GetString(504008), BindingFlags.GetProperty, null, EncryptObject, new object[] { }).ToString();
                return result.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// UseCustomLayOut comes from the base class and picks one of two 19-line scripts. Both
        /// share the first line, the entry 507684, the seven entries from 508428 to 511352, and the
        /// final entry 74092; the other lines differ. AppendLine ends every line with a newline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();

            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.GetString(504182));
                script.AppendLine(StringTable.StringTable.GetString(504360));
                script.AppendLine(StringTable.StringTable.GetString(504754));
                script.AppendLine(StringTable.StringTable.GetString(505776));
                script.AppendLine(StringTable.StringTable.GetString(506150));
                script.AppendLine(StringTable.StringTable.GetString(92518));
                script.AppendLine(StringTable.StringTable.GetString(506588));
                script.AppendLine(StringTable.StringTable.GetString(507010));
                script.AppendLine(StringTable.StringTable.GetString(507274));
                script.AppendLine(StringTable.StringTable.GetString(507684));
                script.AppendLine(StringTable.StringTable.GetString(507972));
                script.AppendLine(StringTable.StringTable.GetString(508428));
                script.AppendLine(StringTable.StringTable.GetString(508870));
                script.AppendLine(StringTable.StringTable.GetString(509428));
                script.AppendLine(StringTable.StringTable.GetString(509972));
                script.AppendLine(StringTable.StringTable.GetString(510536));
                script.AppendLine(StringTable.StringTable.GetString(511144));
                script.AppendLine(StringTable.StringTable.GetString(511352));
                script.AppendLine(StringTable.StringTable.GetString(74092));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.GetString(504182));
                script.AppendLine(StringTable.StringTable.GetString(512624));
                script.AppendLine(StringTable.StringTable.GetString(513096));
                script.AppendLine(StringTable.StringTable.GetString(514206));
                script.AppendLine(StringTable.StringTable.GetString(514674));
                script.AppendLine(StringTable.StringTable.GetString(515208));
                script.AppendLine(StringTable.StringTable.GetString(515564));
                script.AppendLine(StringTable.StringTable.GetString(516066));
                script.AppendLine(StringTable.StringTable.GetString(516410));
                script.AppendLine(StringTable.StringTable.GetString(507684));
                script.AppendLine(StringTable.StringTable.GetString(516898));
                script.AppendLine(StringTable.StringTable.GetString(508428));
                script.AppendLine(StringTable.StringTable.GetString(508870));
                script.AppendLine(StringTable.StringTable.GetString(509428));
                script.AppendLine(StringTable.StringTable.GetString(509972));
                script.AppendLine(StringTable.StringTable.GetString(510536));
                script.AppendLine(StringTable.StringTable.GetString(511144));
                script.AppendLine(StringTable.StringTable.GetString(511352));
                script.AppendLine(StringTable.StringTable.GetString(74092));
            }
            return script;
        }

        /// <summary>
        /// Returns five fixed string-table lines in a fixed order, each followed by a newline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder markup = new StringBuilder();
            markup.AppendLine(StringTable.StringTable.GetString(517524));
            markup.AppendLine(StringTable.StringTable.GetString(517736));
            markup.AppendLine(StringTable.StringTable.GetString(517952));
            markup.AppendLine(StringTable.StringTable.GetString(518174));
            markup.AppendLine(StringTable.StringTable.GetString(96280));
            return markup;
        }

        /// <summary>
        /// Returns an empty name for this provider.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Returns one fixed string-table entry and does not depend on any component state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.GetString(20550);
        }

        /// <summary>
        /// Writes content to a file under the startup directory, or under a mapped web path when
        /// building that directory fails, and replaces any file already there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WriteCertificateFile(string content)
        {
            string directory = "";
            try
            {
                directory = Application.StartupPath + StringTable.StringTable.GetString(6168);
                if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
            }
            catch (Exception)
            {
                // HttpContext.Current is null outside a web request, so in that case this line
                // throws and the exception escapes the method.
                directory = HttpContext.Current.Server.MapPath(StringTable.StringTable.GetString(6098));
                if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
            }
            string filePath = directory + StringTable.StringTable.GetString(79216);

            try
            {
                // Deleting first makes the Append open below produce a file holding only the new
                // content. If the delete fails, the failure is only logged, and the new text is
                // appended after the old contents.
                if (File.Exists(filePath)) File.Delete(filePath);
            }
            catch (Exception)
            {
                WriteWebLog(StringTable.StringTable.GetString(79252));
            }
            FileStream stream = File.Open(filePath, FileMode.Append, FileAccess.Write);
            // The content is written as UTF-8 bytes through Encoding.UTF8.GetBytes, which adds no
            // byte-order mark.
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();
        }

        /// <summary>
        /// Returns an empty builder, so callers get no script from this provider.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder script = new StringBuilder();

            return script;
        }

        /// <summary>
        /// Returns "" without touching any component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// Returns "" for any input; the verification path that really does something is
        /// DataVerifyOnServer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string plainText, string signedData, string certificate)
        {
            return "";
        }

        /// <summary>
        /// Returns "" for any input; signing happens only through SignData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        /// <summary>
        /// Returns "" whatever length is asked for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }
    }
}

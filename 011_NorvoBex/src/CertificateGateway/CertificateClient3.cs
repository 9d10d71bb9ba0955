/*
 * Wraps a COM certificate control created from a CLSID and reached only through late-bound
 * InvokeMember calls, exposing certificate lookup, signing, verification and key encryption
 * through the base class's overridable members. CAInit must succeed first, because it creates the
 * control that most other methods call through; CAClose drops it again. Certificate details come
 * from InvokeComMethod, which asks the control for one delimited string and caches both the string
 * and its split fields, and the getters then index into those fields. Server-side verification
 * instead loads an assembly from disk by reflection, and the EpClient methods build text from
 * string-table lines and a colon-separated app setting.
 */
using System;

using System.Configuration;

using System.IO;

using System.Reflection;

using System.Runtime.InteropServices;

using System.Text;

using FileSealing;

using System.Web;

using System.Windows.Forms;


namespace CertificateGateway
{
    internal class CertificateClient3 : ArchiveFileBuilder
    {
        /// <summary>
        /// Returned by GetProgID and filled in the constructor with two string-table entries in a
        /// fixed order.
        /// </summary>
        private string[] progIds;

        /// <summary>
        /// The COM instance. It is null until CAInit succeeds and again after CAClose, and any
        /// method that calls GetType() on it while it is null throws NullReferenceException.
        /// </summary>
        private object certControl;

        /// <summary>
        /// Raw result of the last InvokeComMethod call, reset to "" at the start of every call.
        /// </summary>
        private string certInfo;

        /// <summary>
        /// Pieces of certInfo. The array is reset to empty before each query, so after a failed
        /// query any index into it throws IndexOutOfRangeException; the getters rely on that to
        /// fall into their catch blocks.
        /// </summary>
        private string[] certFields;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Hands out the array reference itself, so a caller that writes into it changes what
            // later calls return.
            return this.progIds;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int SignLoginResult)
        {
            try
            {
                // The SignLoginResult argument is not read. A malformed GUID string or a failed
                // COM creation throws, and the catch turns either into 0; on success the control
                // is kept in certControl for all later calls.
                Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(209272)));
                this.certControl = Activator.CreateInstance(typeFromCLSID);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {

            // Only the reference is dropped. The runtime releases the COM object when it collects
            // the wrapper, and any later call through certControl fails until CAInit runs again.
            this.certControl = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeComMethod(string text)
        {
            try
            {
                // Clearing both fields before the calls means a failure at any later step leaves
                // no stale data from an earlier query. Callers then see an empty field array
                // rather than the previous certificate.
                this.certInfo = "";
                this.certFields = new string[0];
                // First call passes the given text to the control, and the second call fetches the
                // result string; both go to the same control instance in this order.
                this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(209348), BindingFlags.InvokeMethod, null, this.certControl, new object[]
                {
                    text
                });
                this.certInfo = this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108048), BindingFlags.InvokeMethod, null, this.certControl, null).ToString();
                // StringSplitOptions.None keeps empty pieces, so field positions stay fixed: a
                // result such as "a" + delimiter + delimiter + "b" gives three fields with an
                // empty middle one, and field 3 is still the fourth piece.
                this.certFields = this.certInfo.Split(new string[]
                {
                    StringTable.StringTable.AxCC7KspBA(209392)
                }, StringSplitOptions.None);
            }
            catch (Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadCertificateInfo()
        {
            // Differs from LoadCertificateInfoSafe only in the string-table argument passed to the
            // control. Which getter uses which variant decides what query the control runs.
            this.InvokeComMethod(StringTable.StringTable.AxCC7KspBA(209400));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadCertificateInfoSafe()
        {
            try
            {
                this.InvokeComMethod(StringTable.StringTable.AxCC7KspBA(209412));
            }
            catch (Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int SignLoginResult, string certBase64, string certOID)
        {
            
            try
            {
                
                return 1;
                
            }
            catch (Exception)
            {
               
                return 0;
            }
           
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            try
            {
                // Re-queries on every call. When the query fails, certFields is empty, index 0
                // throws, and the catch returns "".
                this.LoadCertificateInfo();
                return this.certFields[0];
            }
            catch (Exception)
            {
                return "";
            }
           
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                // Uses the Safe query variant and reads the second field. Fewer than two fields
                // throws into the catch, which returns "".
                this.LoadCertificateInfoSafe();
                string text = this.certFields[1];
                // Takes the text between two markers in the second field. The start is the last
                // index of the first marker plus 3. The length is the last index of the second
                // marker minus the start. For example, markers at 10 and 40 give Substring(13, 27). If a
                // marker is missing or the length runs past the end, the exception is caught and
                // "" is returned.
                int start = text.LastIndexOf(StringTable.StringTable.AxCC7KspBA(141160)) + 3;
                return text.Substring(start, text.LastIndexOf(StringTable.StringTable.AxCC7KspBA(300846)) - start);
            }
            catch (Exception)
            {
                return "";
            }
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Does not re-query, so it reads field 0 from whatever query ran last. A getter such
            // as GetCertSN must run first, otherwise the empty array throws
            // IndexOutOfRangeException to the caller, because nothing here catches. GetCertDN
            // calls the same control method with the same field, passing 5 instead of 16.
            return this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132), BindingFlags.InvokeMethod, null, this.certControl, new object[]
            {
                this.certFields[0],
                16
        }).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string type)
        {
            // Same control method and field as GetCertValidDate, differing only in the integer
            // argument. It also has no catch, so failures reach the caller.
            return this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(108132), BindingFlags.InvokeMethod, null, this.certControl, new object[]
            {
                this.certFields[0],
                5
        }).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Re-queries with the first variant and returns the fourth field. Unlike GetCertSN
            // there is no catch, so fewer than four fields raises IndexOutOfRangeException to the
            // caller.
            this.LoadCertificateInfo();
            return this.certFields[3];
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short operationType)
        {
            // A preparatory call with 0 runs on the control before the signing call. The signing
            // call then receives "" and the data, and its result is returned as a string.
            // Exceptions from either call propagate.
            this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(209462), BindingFlags.InvokeMethod, null, this.certControl, new object[]
            {
                0
        });
            return this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(121228), BindingFlags.InvokeMethod, null, this.certControl, new object[]
            {
                "",
                data
        }).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string certBase64, string signature, short encodeType, string signCert, short hashAlgorithm, short isDetach)
        {
            try
            {
                // The control's answer is mapped onto two string-table results. If the control
                // returns entry 4034, this returns entry 3930; any other text, or any exception,
                // returns entry 4034.
                string text = this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(209500), BindingFlags.InvokeMethod, null, this.certControl, new object[]
                {
                    signature,
                    data
                }).ToString();
                return ((text == StringTable.StringTable.AxCC7KspBA(4034)) ? StringTable.StringTable.AxCC7KspBA(3930) : StringTable.StringTable.AxCC7KspBA(4034));
            }
            catch (Exception)
            {
               
            return StringTable.StringTable.AxCC7KspBA(4034);
            }
           
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Type LoadVerifierType()
        {
            string directoryName = "";
            // Inside an ASP.NET request, the base directory is a server-mapped virtual path.
            // Otherwise, such as in a desktop host, it is the WinForms startup folder.
            if (HttpContext.Current != null)
            {
                directoryName = HttpContext.Current.Server.MapPath(StringTable.StringTable.AxCC7KspBA(200624));
            }
            else
            {
                directoryName = Application.StartupPath;
            }
            Assembly assembly;
            try
            {
                // Plain concatenation, so the string-table suffix must carry any path separator.
                // Assembly.LoadFile needs an absolute path, and any load failure is replaced by a
                // fixed-message exception, discarding the original error.
                assembly = Assembly.LoadFile(directoryName + StringTable.StringTable.AxCC7KspBA(209552));
            }
            catch
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(209614));
            }
            // Assembly.GetType returns null rather than throwing when the type is absent, so the
            // null check turns that case into an exception.
            Type type = assembly.GetType(StringTable.StringTable.AxCC7KspBA(392288));
            if (type == null)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(209794));
            }
            return type;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string certBase64, string signature)
        {
            try
            {
                Type type = this.LoadVerifierType();
                // Creates the verifier through its public parameterless constructor. The first
                // method looked up is required, and a missing one raises the fixed-message
                // exception.
                object obj = Activator.CreateInstance(type);
                MethodInfo method = null;
                method = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209820));
                if (method == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
                }
                // The setting is split on ':'. A missing setting throws NullReferenceException,
                // fewer than two parts throws IndexOutOfRangeException, and a non-numeric second
                // part throws FormatException. None of these is caught by the two catch blocks
                // below, so they reach the caller unchanged.
                string[] array = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(392356)].Split(new char[]
                {
                    ':'
                });
                // Argument order is setting part 0, setting part 1 as an integer, a string-table
                // entry, then 80. For a setting "x:7", the call receives "x", 7, that entry and
                // 80.
                object[] parameters = new object[]
                {
                    array[0],
                    Convert.ToInt32(array[1]),
                    StringTable.StringTable.AxCC7KspBA(209888),
                    80
                };
                // Only a result of exactly 0 triggers the second method, called with one fixed
                // string-table argument. Any other result skips straight to the signature step.
                if (Convert.ToInt32(method.Invoke(obj, parameters)) == 0)
                {
                    method = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209928));
                    if (method == null)
                    {
                        throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
                    }
                    method.Invoke(obj, new object[]
                    {
                        StringTable.StringTable.AxCC7KspBA(170976)
                    });
                }
                method = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209966));
                object[] parameters2 = new object[]
                {
                    signature
                };
                if (method == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
                }
                // A non-null result returns entry 4034 and a null result returns entry 3930. These
                // are the same two entries that DataVerify returns.
                object obj2 = method.Invoke(obj, parameters2);
                if (obj2 != null)
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
                else
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                
            }
            catch (TargetInvocationException ex)
            {
              
                // MethodInfo.Invoke wraps exceptions thrown inside the invoked method in
                // TargetInvocationException, so the inner message is the verifier's own. It is
                // prefixed with a fixed string-table text.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + ex.InnerException.Message);
            }
            catch (COMException ex2)
            {
               
                // COM failures use the inner message when one exists and fall back to the
                // exception's own message otherwise.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + (ex2.InnerException != null ? ex2.InnerException.Message : ex2.Message));
            }
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Same fourth field as GetCertConext, but obtained through the Safe query variant and
            // without a catch.
            this.LoadCertificateInfoSafe();
            return this.certFields[3];
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string src, string path)
        {
            string result = "";
            // File.Exists returns false for a null, empty or invalid path, so such a path falls
            // through to the certificate-field branch instead of throwing. Each branch logs which
            // source it used.
            if (File.Exists(path))
            {
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(392384));
                // Two string-table substrings are removed from the file text before it is passed
                // to the control, along with src.
                string certString = File.ReadAllText(path).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                result = this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(210020), BindingFlags.InvokeMethod, null, this.certControl, new object[]
                {
                    certString,
                    src
                }).ToString();
            }
            else
            {
                this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(392416));
                this.LoadCertificateInfoSafe();
                // Fallback source is the fourth field of a fresh Safe query. If that query
                // returned fewer than four fields, IndexOutOfRangeException reaches the caller
                // before the control is called.
                string certString = this.certFields[3];
                result = this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(210020), BindingFlags.InvokeMethod, null, this.certControl, new object[]
                {
                    certString,
                    src
                }).ToString();
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encryptedData)
        {
            // Refreshes certificate info first, and throws IndexOutOfRangeException if fewer than
            // four fields come back. The control's decrypt method then receives only the encrypted
            // data.
            this.LoadCertificateInfoSafe();
            string CertString = this.certFields[3];
            return this.certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(210062), BindingFlags.InvokeMethod, null, this.certControl, new object[]
            {
                encryptedData
        }).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // UseCustomLayOut comes from the base class. Both branches read the same
            // colon-separated setting, which is under a different key from the one
            // DataVerifyOnServer reads, and emit the same opening and closing lines. They differ
            // in the middle lines and in the text that follows the second setting part.
            if (this.UseCustomLayOut)
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(392448));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(125470));
                string[] array = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(392804)].Split(new char[]
                {
                    ':'
                });
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(392844));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(393040));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(210774));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(210898));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(211030));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(393406));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(212062));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(212318));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(393876));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(394292));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(212574));
                StringBuilder stringBuilder2 = stringBuilder;
                string value = StringTable.StringTable.AxCC7KspBA(394532);
                string[] array2 = array;
                // The setting's first two parts are spliced between string-table pieces, so a
                // setting "p:q" yields prefix + "p" + middle + "q" + suffix. A setting with no
                // colon throws IndexOutOfRangeException here.
                stringBuilder2.AppendLine(value + array2[0] + StringTable.StringTable.AxCC7KspBA(394744) + array2[1] + StringTable.StringTable.AxCC7KspBA(394772));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(213296));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(395102));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(214080));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(214564));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(215068));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(215578));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(395502));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(216392));
            }
            else
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(392448));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(125470));
                string[] array = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(392804)].Split(new char[]
                {
                    ':'
                });
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(392844));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(393040));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(210774));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(210898));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(395624));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(395982));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(396532));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(396882));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(397234));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(397744));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(398062));
                StringBuilder stringBuilder3 = stringBuilder;
                string value2 = StringTable.StringTable.AxCC7KspBA(394532);
                string[] array2 = array;
                // Same splice as in the custom branch, but it ends with a different string-table
                // suffix.
                stringBuilder3.AppendLine(value2 + array2[0] + StringTable.StringTable.AxCC7KspBA(394744) + array2[1] + StringTable.StringTable.AxCC7KspBA(398524));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(398936));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(395102));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(399466));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(214564));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(215068));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(215578));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(395502));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(216392));
            }
            return stringBuilder;
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Four fixed string-table lines with no configuration input, so the output is the same
            // on every call.
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(221030));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(221248));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(399950));
            stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(400162));
            return stringBuilder;
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            return stringBuilder;
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns a fixed string-table entry, independent of any certificate state.
            return StringTable.StringTable.AxCC7KspBA(20550);
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string certBase64, string signature)
        {
            return "";
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short encodeType)
        {
            return "";
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int randomLength)
        {
            return "";
            
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateClient3()
        {
            // The two ProgIDs keep this order in the array that GetProgID returns. The control
            // stays null until CAInit runs.
            this.progIds = new string[]
           {
                StringTable.StringTable.AxCC7KspBA(400380),
                StringTable.StringTable.AxCC7KspBA(221718)
           };
            this.certControl = null;
        }
    }
}

/*
 * Adapts a certificate-authority COM component, created from a CLSID and called only through
 * late-bound method names from the string table, to the ArchiveFileBuilder contract. CAInit must
 * succeed before other calls, since every CA operation goes through InvokeCa on the stored
 * instance. Most operations first resolve a certificate id by parsing the CA's certificate list,
 * then query by that id. Signing and key decryption also log in with a password that is prompted
 * for once and cached until CertInit or a failed login clears it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Strings = StringTable.StringTable;

namespace CertificateBridge3
{
    internal class ComCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Cached login password; empty means not yet entered, which makes AskPassword prompt on
        /// the next signing or decryption.
        /// </summary>
        private string password;
        /// <summary>
        /// Set by CAInit and cleared by CAClose; while null, InvokeCa throws.
        /// </summary>
        private object caClient;
        private string[] progIds;

        public ComCertificateProvider()
        {
            password = "";
            progIds = new string[] { Strings.GetString(221668), Strings.GetString(260814) };
        }

        /// <summary>
        /// Calls a CA method by name through reflection, so a wrong name or argument list fails
        /// only at run time, as an exception that most callers turn into an empty result.
        /// </summary>
        private object InvokeCa(string method, params object[] args)
        {
            return caClient.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, caClient, args);
        }

        /// <summary>
        /// Shows the modal dialog only when nothing is cached; whatever passText holds afterwards,
        /// even empty, becomes the cached value.
        /// </summary>
        private void AskPassword()
        {
            if (password == "")
            {
                NorvoBex.frmPassWord form = new NorvoBex.frmPassWord();
                form.ShowDialog();
                password = form.passText;
            }
        }

        /// <summary>
        /// Returns the shared array itself, so changing an element affects every later call.
        /// </summary>
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Returns 1 once the COM object exists, or 0 if the type lookup or creation throws; mode
        /// is not used.
        /// </summary>
        public override int CAInit(int mode)
        {
            try
            {
                Type clientType = Type.GetTypeFromCLSID(new Guid(Strings.GetString(361028)));
                caClient = Activator.CreateInstance(clientType);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public override void CAClose()
        {
            caClient = null;
        }

        /// <summary>
        /// Clears the cached password so the next signing or decryption prompts again; always
        /// reports success.
        /// </summary>
        public override int CertInit(int mode, string certName, string pin)
        {
            password = "";
            return 1;
        }

        /// <summary>
        /// Cuts the list at the first end marker, finds the start marker in that part and returns
        /// what begins two characters past it. For example, a 10-character first part with the
        /// start marker at index 3 yields the 5 characters at indexes 5 to 9. A missing end marker
        /// makes Substring throw, so the user sees a message and the caller gets an empty string.
        /// </summary>
        public string GetCertificateId()
        {
            try
            {
                string list = InvokeCa(Strings.GetString(108048)).ToString();
                int end = list.IndexOf(Strings.GetString(108082));
                string first = list.Substring(0, end);
                int start = first.IndexOf(Strings.GetString(209392));
                return first.Substring(start + 2, first.Length - start - 2);
            }
            catch (Exception)
            {
                MessageBox.Show(Strings.GetString(784126));
                return "";
            }
        }

        /// <summary>
        /// An empty certificate shows a message, while any exception yields an empty string
        /// silently.
        /// </summary>
        private string GetCertField(int field)
        {
            try
            {
                object cert = InvokeCa(Strings.GetString(108092), GetCertificateId());
                if (cert.ToString() == "")
                {
                    MessageBox.Show(Strings.GetString(246832));
                    return "";
                }
                return InvokeCa(Strings.GetString(108132), cert, field).ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public override string GetCertSN()
        {
            return GetCertField(2);
        }

        public override string GetCertUnitName()
        {
            return GetCertField(14);
        }

        /// <summary>
        /// Expects at least eight digits ordered year, month, day: 12345678 becomes 1234, 56 and 78
        /// joined by the separator. Nothing is caught here, so a short value or failed CA call
        /// reaches the caller as an exception.
        /// </summary>
        public override string GetCertValidDate()
        {
            object cert = InvokeCa(Strings.GetString(108092), GetCertificateId());
            string date = InvokeCa(Strings.GetString(108132), cert, 12).ToString();
            string separator = Strings.GetString(122);
            return date.Substring(0, 4) + separator + date.Substring(4, 2) + separator + date.Substring(6, 2);
        }

        public override string GetCertDN(string field)
        {
            object cert = InvokeCa(Strings.GetString(108092), GetCertificateId());
            InvokeCa(Strings.GetString(108132), cert, 12);
            return InvokeCa(Strings.GetString(108132), cert, 34).ToString();
        }

        public override string GetCertConext()
        {
            return InvokeCa(Strings.GetString(108092), GetCertificateId()).ToString();
        }

        /// <summary>
        /// The id and password are obtained before the CA login, and signing runs only after a
        /// successful login. A rejected login clears the cached password so the next call prompts
        /// again; exceptions yield an empty string without a message.
        /// </summary>
        public override string SignData(string data, short flag)
        {
            try
            {
                string certId = GetCertificateId();
                AskPassword();
                object loggedIn = InvokeCa(Strings.GetString(784170), certId, password);
                if (!Convert.ToBoolean(loggedIn))
                {
                    MessageBox.Show(Strings.GetString(247002));
                    password = "";
                    return "";
                }
                return InvokeCa(Strings.GetString(108200), certId, data).ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Only signedData, data and certificate reach the CA; an exception gives the same string
        /// as a failed check.
        /// </summary>
        public override string DataVerify(string data, string signedData, string certificate, short option, string extra, short option2, short option3)
        {
            try
            {
                object valid = InvokeCa(Strings.GetString(108228), signedData, data, certificate);
                if (Convert.ToBoolean(valid))
                {
                    return Strings.GetString(3930);
                }
                return Strings.GetString(4034);
            }
            catch
            {
                return Strings.GetString(4034);
            }
        }

        public override string GetCertEncrypt()
        {
            return InvokeCa(Strings.GetString(108324), GetCertificateId()).ToString();
        }

        /// <summary>
        /// With an existing certificate file, its text, stripped of four string-table substrings,
        /// is encrypted against. Otherwise the CA's encryption certificate for the current id is
        /// used, and an empty id stops with a message. No exception is caught here.
        /// </summary>
        public override string GetEncryptSK(string sessionKey, string certFilePath)
        {
            if (File.Exists(certFilePath))
            {
                WriteWebLog(Strings.GetString(784192));
                string cert = File.ReadAllText(certFilePath).Replace(Strings.GetString(7252), "").Replace(Strings.GetString(7310), "");
                cert = cert.Replace(Strings.GetString(10274), "");
                cert = cert.Replace(Strings.GetString(10280), "");
                return InvokeCa(Strings.GetString(361390), cert, sessionKey).ToString();
            }

            WriteWebLog(Strings.GetString(784224));
            string certId = GetCertificateId();
            if (certId == "")
            {
                MessageBox.Show(Strings.GetString(247256));
                return "";
            }
            object encryptCert = InvokeCa(Strings.GetString(108324), certId);
            return InvokeCa(Strings.GetString(361390), encryptCert, sessionKey).ToString();
        }

        /// <summary>
        /// Unlike SignData, the password prompt comes before the id lookup, so the user is asked
        /// even when no id is found. Exceptions show their message and return an empty string.
        /// </summary>
        public override string GetDecryptSK(string encryptedKey)
        {
            try
            {
                AskPassword();
                string certId = GetCertificateId();
                if (certId == "")
                {
                    MessageBox.Show(Strings.GetString(247256));
                    return "";
                }
                object loggedIn = InvokeCa(Strings.GetString(784170), certId, password);
                if (!Convert.ToBoolean(loggedIn))
                {
                    MessageBox.Show(Strings.GetString(247294));
                    password = "";
                    return "";
                }
                return InvokeCa(Strings.GetString(361512), certId, encryptedKey).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Strings.GetString(34218));
            sb.AppendLine(Strings.GetString(784256));
            return sb;
        }

        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            // The current millisecond, 0 to 999, sits between the two fragments, so the path
            // usually differs from one call to the next.
            string scriptPath = string.Concat(new object[]
            {
                HttpContext.Current.Request.ApplicationPath,
                Strings.GetString(20692),
                DateTime.Now.Millisecond,
                Strings.GetString(20732)
            });

            sb.AppendLine(Strings.GetString(784466));
            sb.AppendLine(Strings.GetString(784972));
            sb.AppendLine(Strings.GetString(55166));
            // Chooses one of two nine-line blocks; both put scriptPath in their last line, and the
            // shared tail below uses it twice more.
            if (UseCustomLayOut)
            {
                sb.AppendLine(Strings.GetString(785006));
                sb.AppendLine(Strings.GetString(785494));
                sb.AppendLine(Strings.GetString(785978));
                sb.AppendLine(Strings.GetString(786268));
                sb.AppendLine(Strings.GetString(239980));
                sb.AppendLine(Strings.GetString(225872));
                sb.AppendLine(Strings.GetString(240282));
                sb.AppendLine(Strings.GetString(786570));
                sb.AppendLine(Strings.GetString(787204) + scriptPath + Strings.GetString(787380));
            }
            else
            {
                sb.AppendLine(Strings.GetString(791424));
                sb.AppendLine(Strings.GetString(791992));
                sb.AppendLine(Strings.GetString(792560));
                sb.AppendLine(Strings.GetString(792946));
                sb.AppendLine(Strings.GetString(657694));
                sb.AppendLine(Strings.GetString(793344));
                sb.AppendLine(Strings.GetString(793550));
                sb.AppendLine(Strings.GetString(793964));
                sb.AppendLine(Strings.GetString(794680) + scriptPath + Strings.GetString(794924));
            }
            sb.AppendLine(Strings.GetString(787930));
            sb.AppendLine(Strings.GetString(788300) + scriptPath + Strings.GetString(788476));
            sb.AppendLine(Strings.GetString(789028));
            sb.AppendLine(Strings.GetString(789406));
            sb.AppendLine(Strings.GetString(789952) + scriptPath + Strings.GetString(790128));
            sb.AppendLine(Strings.GetString(790796));
            sb.AppendLine(Strings.GetString(791158));
            return sb;
        }

        public override StringBuilder EpClientJS4JS()
        {
            return new StringBuilder();
        }

        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string data, string signedData, string certificate)
        {
            return "";
        }

        public override string DataVerifyOnServer(string data, string signedData, string certificate)
        {
            return "";
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            return Strings.GetString(3930);
        }

        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        public override string GetRandomData(int length)
        {
            return "";
        }
    }
}

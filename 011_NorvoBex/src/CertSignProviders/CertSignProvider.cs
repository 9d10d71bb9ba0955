/*
 * Wraps a certificate control taken from a hosting form so that the archive-builder base class can
 * read certificate details, sign, verify, and wrap or unwrap keys through it. CAInit must run
 * first: it creates the form and stores its control in AxControl, which most methods then
 * dereference. CAClose drops that reference. Most certificate calls first set one of two filter
 * strings loaded in the constructor, then ask the control to select a key store, and return an
 * empty string if that selection is false. Server verification uses a COM object created on first
 * use from a class ID, and the client-script methods build text from numbered string-table
 * entries.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.Reflection;
using NorvoBex.BELVOVIA;

namespace CertSignProviders
{
    class CertSignProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// COM instance for server-side verification. It stays null until the first
        /// DataVerifyOnServer call creates it, and that call and later ones on this provider reuse
        /// it.
        /// </summary>
        private object verifyServer = null;
        private string signCertFilter;
        /// <summary>
        /// The signing filter is used by the certificate queries and SignData. This encryption
        /// filter is used by GetCertEncrypt and both P1 key paths.
        /// </summary>
        private string encryptCertFilter;

        /// <summary>
        /// Null before CAInit and after CAClose. In that window, methods that dereference it throw,
        /// unless they catch the exception as CertInit and DataVerify do.
        /// </summary>
        public CertControl AxControl = null;
        private NorvoBex.BELVOVIA.Form1 hostForm = null;
        
        /// <summary>
        /// GetProgID hands out this same array instance, so a caller that writes into it changes
        /// what later calls return.
        /// </summary>
        private string[] progIds = new string[] { "", "" };

        public override string[] GetProgID()
        {
            return progIds;
        }
        /// <summary>
        /// Returns 1 after creating the host form and taking its control. On any exception it shows
        /// the message in a message box and returns 0. mode is not used.
        /// </summary>
        public override int CAInit(int mode)
        {
            try
            {
                hostForm = new NorvoBex.BELVOVIA.Form1();
                AxControl = hostForm.PkiControl;
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Only the control reference is cleared; hostForm still holds the form until a later
        /// CAInit replaces both.
        /// </summary>
        public override void CAClose()
        {
            AxControl = null;
        }

        /// <summary>
        /// mode, option and value are ignored. The control's init result is mapped to 1 or 0
        /// through Convert.ToBoolean. A null AxControl or a control failure is shown in a message
        /// box and yields 0.
        /// </summary>
        public override int CertInit(int mode, string option, string value)
        {
            try
            {
                object initResult = AxControl.AxInit();
                if (Convert.ToBoolean(initResult)) return 1; else return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        public override string GetCertSN()
        {
            // The filter is set immediately before AxSetKeyStore so that the store selection uses
            // the signing filter. Each method repeats this pair itself rather than relying on an
            // earlier call.
            AxControl.AxSetCertFilterStr(signCertFilter);
            object ready = AxControl.AxSetKeyStore();
            object result = "";
            // If the store selection is false, the empty string set above is returned instead of
            // certificate info.
            if (Convert.ToBoolean(ready))
                result = AxControl.AxGetCertInfo(StringTable.StringTable.GetString(141144));
            return result.ToString();
        }

        public override string GetCertUnitName()
        {
            AxControl.AxSetCertFilterStr(signCertFilter);
            object ready = AxControl.AxSetKeyStore();
            object result = "";
            if (Convert.ToBoolean(ready))
            {
                object subject = AxControl.AxGetCertInfo(StringTable.StringTable.GetString(141152));
                // The subject is split on commas, and the last part containing the looked-up text
                // wins, with its text after the first '=' returned. For example, parts "X=a" and "
                // X=b" that both match give "b". A matching part with no '=' throws
                // IndexOutOfRangeException.
                string[] parts = subject.ToString().Split(',');
                for (int index = 0; index < parts.Length; index++)
                {
                    if (parts[index].IndexOf(StringTable.StringTable.GetString(141160)) > -1)
                    {
                        result = parts[index].Split('=')[1];
                    }
                }
            }
            return result.ToString();
        }
        public override string GetCertValidDate()
        {
            AxControl.AxSetCertFilterStr(signCertFilter);
            object ready = AxControl.AxSetKeyStore();
            object result = "";
            if (Convert.ToBoolean(ready))
                result = AxControl.AxGetCertInfo(StringTable.StringTable.GetString(141170));
            return result.ToString();
        }

        /// <summary>
        /// field is not used. This returns the whole info item that GetCertUnitName parses.
        /// </summary>
        public override string GetCertDN(string field)
        {
            object result = "";
            AxControl.AxSetCertFilterStr(signCertFilter);
            object ready = AxControl.AxSetKeyStore();
            if (Convert.ToBoolean(ready))
                result = AxControl.AxGetCertInfo(StringTable.StringTable.GetString(141152));
            return result.ToString();
        }
        public override string GetCertConext()
        {
            object result = "";
            AxControl.AxSetCertFilterStr(signCertFilter);
            object ready = AxControl.AxSetKeyStore();
            if (Convert.ToBoolean(ready))
                result = AxControl.AxGetCertData();
            return result.ToString();
        }

        public override string SignData(string data, short flag)
        {
            object result = "";
            AxControl.AxSetCertFilterStr(signCertFilter);
            object ready = AxControl.AxSetKeyStore();
            if (Convert.ToBoolean(ready))
            {
                // Detached mode is switched on before every signature. flag is not used.
                AxControl.AxSetDetach(true);
                result = AxControl.AxSign(data);
            }
            return result.ToString();
        }

        public override string DataVerify(string data, string cert, string signedData, short option, string extra, short option2, short option3)
        {
            try
            {
                // Only signedData and data reach the control; the other parameters are ignored.
                object verifyResult = AxControl.AxVerifyDetach(signedData, data);
                // A non-empty control result gives entry 3930. An empty result, or any exception
                // including a null AxControl, gives entry 4034.
                if (verifyResult.ToString() != "") return StringTable.StringTable.GetString(3930); else return StringTable.StringTable.GetString(4034);
            }
            catch
            {
                return StringTable.StringTable.GetString(4034);
            }
        }


        public override string DataVerifyOnServer(string data, string cert, string signedData)
        {
            try
            {
                if (verifyServer == null)
                {
                    // If the class ID cannot be instantiated, the exception is caught below and
                    // entry 3930 is returned, and the next call tries again because verifyServer
                    // is still null.
                    Type serverType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(141184)));
                    verifyServer = Activator.CreateInstance(serverType);
                }

                string message = "";
                Type comType = verifyServer.GetType();

                // The method named by entry 141260 is late-bound through reflection and receives
                // signedData, data and an empty message, in that order.
                object invokeResult = comType.InvokeMember(StringTable.StringTable.GetString(141260), System.Reflection.BindingFlags.Default | System.Reflection.BindingFlags.InvokeMethod, null, verifyServer, new object[3] { signedData, data, message });
                // Only a non-null result that converts to 1 gives entry 4034. Any other number,
                // null, or a non-numeric value that makes Convert.ToInt32 throw gives 3930.
                if (invokeResult != null && Convert.ToInt32(invokeResult) == 1) return StringTable.StringTable.GetString(4034); else return StringTable.StringTable.GetString(3930);
            }
            catch (Exception)
            {
                return StringTable.StringTable.GetString(3930);
            }
        }

        /// <summary>
        /// Same steps as GetCertConext, but the control is switched to the encryption filter first.
        /// </summary>
        public override string GetCertEncrypt()
        {
            object result = "";
            AxControl.AxSetCertFilterStr(encryptCertFilter);
            object ready = AxControl.AxSetKeyStore();
            if (Convert.ToBoolean(ready))
                result = AxControl.AxGetCertData();
            return result.ToString();
        }

        /// <summary>
        /// If certFile exists, its text, with four string-table markers removed, is loaded as the
        /// certificate and key is enveloped with it. Otherwise the encryption filter picks a store
        /// through the P1 calls. Either path returns empty when the control's setup call is false.
        /// </summary>
        public override string GetEncryptSK(string key, string certFile)
        {
            if (System.IO.File.Exists(certFile))
            {
                // 加密
                WriteWebLog(StringTable.StringTable.GetString(141302));
                // The markers are removed one after another, so each Replace works on the previous
                // result and the order is kept.
                String certText = System.IO.File.ReadAllText(certFile).Replace(StringTable.StringTable.GetString(7252), "").Replace(StringTable.StringTable.GetString(7310), "");
                certText = certText.Replace(StringTable.StringTable.GetString(10274), "");
                certText = certText.Replace(StringTable.StringTable.GetString(10280), "");
                object certSet = AxControl.AxSetCert(certText);

                object result = "";
                if (Convert.ToBoolean(certSet)) result = AxControl.AxEnvelopP1(key); // for P1
                return result.ToString();
            }
            else
            {
                // 加密
                WriteWebLog(StringTable.StringTable.GetString(141330));
                object result = "";
                AxControl.AxSetCertFilterStrP1(encryptCertFilter);
                object ready = AxControl.AxSetKeyStoreP1();
                if (Convert.ToBoolean(ready)) result = AxControl.AxEnvelopP1(key);
                return result.ToString();
            }
        }

        /// <summary>
        /// Uses the same P1 filter and store-selection pair as GetEncryptSK's fallback branch, then
        /// decodes encrypted with the selected store.
        /// </summary>
        public override string GetDecryptSK(string encrypted)
        {
            object result = "";
            AxControl.AxSetCertFilterStrP1(encryptCertFilter);
            object ready = AxControl.AxSetKeyStoreP1();
            if (Convert.ToBoolean(ready)) result = AxControl.AxDecodeP1(encrypted);
            return result.ToString();
        }

        /// <summary>
        /// Each string-table entry is appended as its own line. Both branches share the first three
        /// entries, entry 100794 and the tail from 146024 to 149364. They differ in the middle and
        /// in the entry after 100794, and UseCustomLayOut from the base picks the branch.
        /// </summary>
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();

            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.GetString(141358));
                script.AppendLine(StringTable.StringTable.GetString(141386));
                script.AppendLine(StringTable.StringTable.GetString(141596));

                script.AppendLine(StringTable.StringTable.GetString(141774));
                script.AppendLine(StringTable.StringTable.GetString(142298));
                script.AppendLine(StringTable.StringTable.GetString(143136));
                script.AppendLine(StringTable.StringTable.GetString(143636));
                script.AppendLine(StringTable.StringTable.GetString(144136));

                script.AppendLine(StringTable.StringTable.GetString(99934));
                script.AppendLine(StringTable.StringTable.GetString(144556));
                script.AppendLine(StringTable.StringTable.GetString(144858));
                script.AppendLine(StringTable.StringTable.GetString(100794));
                script.AppendLine(StringTable.StringTable.GetString(145384));
                script.AppendLine(StringTable.StringTable.GetString(146024));
                script.AppendLine(StringTable.StringTable.GetString(146500));
                script.AppendLine(StringTable.StringTable.GetString(147216));
                script.AppendLine(StringTable.StringTable.GetString(147794));
                script.AppendLine(StringTable.StringTable.GetString(148352));
                script.AppendLine(StringTable.StringTable.GetString(148944));
                script.AppendLine(StringTable.StringTable.GetString(149364));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.GetString(141358));
                script.AppendLine(StringTable.StringTable.GetString(141386));
                script.AppendLine(StringTable.StringTable.GetString(141596));

                script.AppendLine(StringTable.StringTable.GetString(149722));
                script.AppendLine(StringTable.StringTable.GetString(150334));
                script.AppendLine(StringTable.StringTable.GetString(151358));
                script.AppendLine(StringTable.StringTable.GetString(151972));
                script.AppendLine(StringTable.StringTable.GetString(152586));
                script.AppendLine(StringTable.StringTable.GetString(153122));
                script.AppendLine(StringTable.StringTable.GetString(153444));
                script.AppendLine(StringTable.StringTable.GetString(153830));
                script.AppendLine(StringTable.StringTable.GetString(100794));
                script.AppendLine(StringTable.StringTable.GetString(154454));
                script.AppendLine(StringTable.StringTable.GetString(146024));
                script.AppendLine(StringTable.StringTable.GetString(146500));
                script.AppendLine(StringTable.StringTable.GetString(147216));
                script.AppendLine(StringTable.StringTable.GetString(147794));
                script.AppendLine(StringTable.StringTable.GetString(148352));
                script.AppendLine(StringTable.StringTable.GetString(148944));
                script.AppendLine(StringTable.StringTable.GetString(149364));
            }
            return script;
        }

        /// <summary>
        /// Emits two string-table entries as separate lines, regardless of layout.
        /// </summary>
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            markup.AppendLine(StringTable.StringTable.GetString(155262));
            markup.AppendLine(StringTable.StringTable.GetString(155476));
            return markup;
        }

        /// <summary>
        /// Returns an empty name, and EpClientJS4JS below returns an empty builder.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }

        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }

        public override string ZhengShuType()
        {
            return StringTable.StringTable.GetString(20550);
        }

        /// <summary>
        /// This hook and the three after it return empty strings and ignore their parameters.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string data, string cert, string signedData)
        {
            return "";
        }

        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        public override string GetRandomData(int length)
        {
            return "";
        }

        /// <summary>
        /// Besides loading the two filters, this repeats the field initializers. AxControl stays
        /// null until CAInit runs.
        /// </summary>
        public CertSignProvider()
        {
            verifyServer = null;
            signCertFilter = StringTable.StringTable.GetString(155698);
            encryptCertFilter = StringTable.StringTable.GetString(155730);

            AxControl = null;
            hostForm = null;
            progIds = new string[] { "", "" };
        }
    }
}

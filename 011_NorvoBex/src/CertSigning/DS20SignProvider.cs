/*
 * Adapts a COM signing control from DS20SignLib to the certificate-provider interface of
 * FileSealing.ArchiveFileBuilder by overriding its members. The constructor creates the control
 * and the ProgID list. CertInit then reads the control's certificate collection and sorts each
 * certificate into a signing list or an encryption list. The getters, SignData, GetCertEncrypt and
 * the session-key methods then work on the first entry of those lists. Certificate members are
 * reached by name through reflection, and every member name, comparison value and script line
 * comes from StringTable.AxCC7KspBA. CAClose drops the control, and within this class only
 * DataVerifyOnServer creates it again.
 */
namespace CertSigning
{
    /// <summary>
    /// Holds one control instance and two certificate lists for the provider's lifetime; only
    /// CertInit fills the lists.
    /// </summary>
    internal class DS20SignProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Certificates whose usage property matched entry 20550 in the last CertInit that found
        /// certificates; index 0 is the certificate every signing and reading method uses.
        /// </summary>
        private System.Collections.ArrayList signCertificates;
        /// <summary>
        /// All other certificates from CertInit, including those whose usage property was null;
        /// GetCertEncrypt, GetEncryptSK (when there is no certificate file) and GetDecryptSK read
        /// index 0.
        /// </summary>
        private System.Collections.ArrayList encryptCertificates;
        /// <summary>
        /// Set in the constructor and handed out by GetProgID as the same array instance, so a
        /// caller that writes into the returned array changes this field.
        /// </summary>
        private string[] progIds;
        /// <summary>
        /// Created in the constructor; after CAClose sets it to null, CertInit, DataVerify,
        /// GetEncryptSK's file branch and GetDecryptSK fail until DataVerifyOnServer creates a new
        /// control.
        /// </summary>
        private DS20SignLib.DS20SignCtlClass signControl;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int initType)
        {
            try
            {
                // Reports success (1) for any initType without touching the control or the
                // certificate lists.
                return 1;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Only releases the control reference; the certificate lists are left as they are.
            signControl = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int initType, string parameter1, string parameter2)
        {
            try
            {
                // The collection is read from the control on each call; if CAClose ran first,
                // signControl is null and the handler shows the exception message and returns 0.
                DS20SignLib.Certificates certificates = signControl.Certificates;
                int count = certificates.Count;
                // An empty collection returns 0 before the lists are cleared, so lists from an
                // earlier call that found certificates stay in place.
                if (count == 0)
                    return 0;
                // Both lists are rebuilt from scratch whenever certificates exist, so repeated
                // calls do not add duplicates.
                signCertificates.Clear();
                encryptCertificates.Clear();
                for (int index = 0; index < count; index++)
                {
                    object certificate = certificates[index];
                    // The certificate is a COM object, so InvokeMember reads its usage property at
                    // run time by the name held in entry 96488.
                    object usage = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96488), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
                    // A certificate goes to the signing list only when the property is non-null
                    // and its text equals entry 20550 exactly; null or any other value sends it to
                    // the encryption list. Example: with three certificates where only the second
                    // matches, the signing list gets one and the encryption list two, and the
                    // method returns 1.
                    if (usage != null && usage.ToString().Equals(StringTable.StringTable.AxCC7KspBA(20550)))
                        signCertificates.Add(certificates[index]);
                    else
                        encryptCertificates.Add(certificates[index]);
                }
                return 1;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            try
            {
                // An empty list makes the indexer throw ArgumentOutOfRangeException, and a null
                // property value makes ToString throw; the handler turns both into an empty
                // string, so "" means either no CertInit result or a failed read.
                object certificate = signCertificates[0];
                object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(178), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
                return value.ToString();
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                // Follows the same pattern as GetCertSN with the property named by entry 96506;
                // any failure, including an empty signing list, yields an empty string.
                object certificate = signCertificates[0];
                object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96506), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
                return value.ToString();
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Unlike GetCertSN there is no handler: an empty signing list throws
            // ArgumentOutOfRangeException to the caller, and a null property value throws
            // NullReferenceException.
            object certificate = signCertificates[0];
            object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96530), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
            return value.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            object certificate = signCertificates[0];
            // Reads the property named by entry 96548; as in GetCertValidDate, failures reach the
            // caller.
            object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
            return value.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            object certificate = signCertificates[0];
            // Calls, rather than reads, the member named by entry 96564; GetCertEncrypt calls the
            // same member on the first encryption certificate.
            object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, certificate, null);
            return value.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short option)
        {
            try
            {
                object certificate = signCertificates[0];
                // Invokes the member named by entry 96596 with data as its only argument and
                // returns the text of the result.
                object signature = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96596), System.Reflection.BindingFlags.InvokeMethod, null, certificate, new object[1] {data});

                return signature.ToString();
            }
            catch (System.Exception)
            {
                // Any failure, including an empty signing list, shows the message from entry 96622
                // and returns an empty string, so callers must treat "" as no signature.
                System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(96622));
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string original, string certificate, string signature, short option1, string option2, short option3, short option4)
        {
            try
            {
                // Success depends only on VerifyMsg returning a non-null object, which gives entry
                // 3930; a null result gives entry 4034, and any exception also gives 4034 instead
                // of propagating.
                object result = signControl.VerifyMsg(signature, 0, original);
                if (result != null) return StringTable.StringTable.AxCC7KspBA(3930);
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string original, string certificate, string signature)
        {
            try
            {
                // Creates the control on demand, so this method works after CAClose and also
                // restores the field for the other methods.
                if (signControl == null)
                {
                    signControl = new DS20SignLib.DS20SignCtlClass();
                }
                // Maps results the same way as DataVerify: a non-null result gives 3930, and a
                // null result or an exception gives 4034.
                object result = signControl.VerifyMsg(signature, 0, original);
                if (result != null) return StringTable.StringTable.AxCC7KspBA(3930);
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch (System.Exception)
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // No handler here: an empty encryption list throws ArgumentOutOfRangeException to the
            // caller.
            object certificate = encryptCertificates[0];
            object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, certificate, null);
            return value.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string sessionKey, string certFile)
        {
            // When certFile names an existing file, its text supplies the recipient certificate;
            // otherwise the method uses the first encryption certificate from CertInit.
            if (System.IO.File.Exists(certFile))
            {
                // Logs which branch ran: entry 96654 here and entry 96684 in the other branch.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(96654));
                // Removes all occurrences of four string-table entries from the file text before
                // the text goes to ExCertEncrypt with the session key.
                string certText = System.IO.File.ReadAllText(certFile)
                    .Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                certText = certText.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                certText = certText.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
                // This branch uses signControl, so it fails if CAClose ran, but it does not need
                // CertInit.
                object encrypted = signControl.ExCertEncrypt(certText, sessionKey);
                return encrypted.ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(96684));
                object certificate = encryptCertificates[0];
                // Invokes the member named by entry 96714 with the session key and a length
                // derived from it.
                object encrypted = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96714), System.Reflection.BindingFlags.InvokeMethod, null, certificate, new object[2]
                {
                    sessionKey,
                    sessionKey.Replace(StringTable.StringTable.AxCC7KspBA(96756), StringTable.StringTable.AxCC7KspBA(96762)).Replace(StringTable.StringTable.AxCC7KspBA(96770), StringTable.StringTable.AxCC7KspBA(96762))
                        .Length
                });

                return encrypted.ToString();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string envelope)
        {
            // Indexing throws when the encryption list is empty, so CertInit must have found at
            // least one non-signing certificate before this call.
            object certificate = encryptCertificates[0];
            // Passes the control the envelope and its length, measured after the same replacements
            // used in GetEncryptSK.
            object decrypted = signControl.EnvelopedDecryptMsg(
                envelope,
                envelope.Replace(StringTable.StringTable.AxCC7KspBA(96756), StringTable.StringTable.AxCC7KspBA(96762)).Replace(StringTable.StringTable.AxCC7KspBA(96770), StringTable.StringTable.AxCC7KspBA(96762))
                    .Length);
            return decrypted.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            // UseCustomLayOut chooses between two fixed sequences of 20 string-table lines. The
            // sequences share the first three entries, the twelfth and the last seven, and differ
            // in the rest; the output is those lines joined in exactly this order.
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96796));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96970));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(97860));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(98512));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(98800));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99080));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99356));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99630));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99934));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100172));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100500));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100794));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101028));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101320));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101766));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102078));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102546));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102914));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103428));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103576));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96796));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96970));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(97860));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103768));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(104138));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(104496));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(104864));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(105234));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(105630));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(105946));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(106352));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100794));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(106724));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101320));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101766));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102078));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102546));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102914));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103428));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103576));
            }

            return script;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            // Appends two string-table lines in a fixed order; CustomLayoutSignProvider returns
            // the same two.
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(107160));
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(34218));
            return markup;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns the same entry that CertInit compares against the usage property when
            // picking signing certificates.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string original, string certificate, string signature)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short option)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DS20SignProvider()
        {
            // Both lists start empty, so the certificate methods have nothing at index 0 until
            // CertInit runs.
            signCertificates = new System.Collections.ArrayList();
            encryptCertificates = new System.Collections.ArrayList();
            progIds = new string[2]
            {
                "IWitSys.MseV6CertClient",
                "IWitSys.MseClient"
            };
            // Created here so that CertInit and verification work without a separate setup call;
            // CAInit does not create it.
            signControl = new DS20SignLib.DS20SignCtlClass();
        }
    }
}

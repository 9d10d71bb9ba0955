/*
 * Wraps a COM certificate control created from a CLSID and drives it only through late-bound
 * reflection, exposing it through the ArchiveFileBuilder overrides. CAInit must run first: it
 * creates the control and sets one property on it, and every certificate, signing and envelope
 * method then dereferences certControl, so calling them before CAInit or after CAClose throws
 * NullReferenceException. Each of those methods first asks the control for a helper object, then
 * calls a method or property on that helper and returns the result's ToString form. Verification
 * outcomes come back as one of two table strings, and page script and object markup are assembled
 * line by line from the same string table.
 */
using System;
using System.Text;
using FileSealing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;

namespace CertificateBridge8
{
    /// <summary>
    /// Every COM member name and every returned literal is fetched from StringTable by integer key,
    /// and a key always selects the same entry; for example, 415876 is the helper getter shared by
    /// the signing and certificate-info methods, while 416066 is a different helper used by the
    /// encryption methods.
    /// </summary>
    class CertificateSignerBridge : ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound instance of the COM control. It is null until CAInit assigns it and null
        /// again after CAClose.
        /// </summary>
        private object certControl;
        /// <summary>
        /// Built once in the constructor and returned by GetProgID as the same array instance, so a
        /// caller that modifies it changes what later calls see.
        /// </summary>
        private string[] progIds;

        public CertificateSignerBridge()
        {
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(67268), StringTable.StringTable.AxCC7KspBA(416326) };
        }

        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Returns 1 on success and 0 on failure; d is not read. An unregistered CLSID surfaces at
        /// CreateInstance, not at GetTypeFromCLSID. Every exception is shown in a modal message box
        /// instead of being thrown.
        /// </summary>
        public override int CAInit(int d)
        {
            try
            {
                Type type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(415618)));
                certControl = Activator.CreateInstance(type);
                // certControl is already assigned at this point, so if this property set throws,
                // the field stays non-null even though CAInit returns 0.
                type.InvokeMember(StringTable.StringTable.AxCC7KspBA(415694), BindingFlags.SetProperty, null, certControl, new object[] {
                StringTable.StringTable.AxCC7KspBA(415712),
            });
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }

        public override void CAClose()
        {
            // Only drops the reference and makes no call on the control, so the COM object lives
            // until its runtime wrapper is collected.
            certControl = null;
        }

        /// <summary>
        /// Returns 1 without reading its arguments or touching the control.
        /// </summary>
        public override int CertInit(int CertType, string SealName, string CertPWD)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }

        public override string GetCertSN()
        {
            // A null result from either step makes the following dereference throw
            // NullReferenceException; none of these getters catch it.
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415876), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            object result = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415908), BindingFlags.InvokeMethod, null, _CertInfo, new object[] { });
            return result.ToString();
        }

        public override string GetCertUnitName()
        {
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415876), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            // Unlike the neighbouring getters, this passes a single string argument from the table
            // to the helper member.
            object result = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415948), BindingFlags.InvokeMethod, null, _CertInfo, new object[] { StringTable.StringTable.AxCC7KspBA(157872) });
            return result.ToString();
        }

        public override string GetCertValidDate()
        {
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415876), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            // Reads a property through GetProperty, whereas the other getters invoke methods.
            object result = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(200546), BindingFlags.GetProperty, null, _CertInfo, new object[] { });
            return result.ToString();
        }

        public override string GetCertDN(string SealName)
        {
            // Returns a fixed table string whatever SealName holds; the control is not consulted.
            return StringTable.StringTable.AxCC7KspBA(400586);
        }
        public override string GetCertConext()
        {
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415876), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            // Member 415980 is also invoked on the 416066 helper, both in GetCertEncrypt and to
            // obtain the key object in the envelope methods.
            object result = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415980), BindingFlags.InvokeMethod, null, _CertInfo, new object[] { });
            return result.ToString();
        }
        public override string SignData(string Data, short type)
        {
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415876), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            // Data and the constant 1 are the only arguments passed to the signing member.
            object result =_CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416004), BindingFlags.InvokeMethod, null, _CertInfo, new object[] {
                Data,
                1
            });
            return result.ToString();
        }
        public override string DataVerify(string Data, string signDataStr, string CertDN, short type, string certConext, short iEncodeing, short iDetached)
        {
            try
            {
                object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415876), BindingFlags.InvokeMethod, null, certControl, new object[] { });
                // The verify call counts as a success only when it returns a true result; a false
                // result or any exception of any kind produces the failure string below.
                object result = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416024), BindingFlags.InvokeMethod, null, _CertInfo, new object[] {
                    Data,
                    CertDN,
                    1
            });
                // Convert.ToBoolean treats a null result as false and any nonzero number as true,
                // and it accepts the strings "True" and "False". Any other string throws
                // FormatException, which the catch below maps to the failure string.
                if (!Convert.ToBoolean(result))
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }
        public override string GetCertEncrypt()
        {
            // Uses the 416066 helper, not the 415876 helper used by signing, and then calls the
            // same member as GetCertConext.
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416066), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            object result = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415980), BindingFlags.InvokeMethod, null, _CertInfo, new object[] { });
            return result.ToString();
        }
        /// <summary>
        /// When filePathStr names an existing file, its text becomes the envelope key; otherwise
        /// the key object comes from the control's 416066 helper. Both branches then run the same
        /// four-step envelope sequence and log which path was taken through WriteWebLog.
        /// </summary>
        public override string GetEncryptSK(string Data, string filePathStr)
        {
            string Result;
            if (File.Exists(filePathStr))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(416104));

                string str = "";
                // ReadLine strips line breaks and the loop joins lines with no separator, so a
                // file containing "AB\r\nCD" yields "ABCD". Encoding.Default depends on the
                // runtime and system settings.
                using (StreamReader sr = new StreamReader(filePathStr, System.Text.Encoding.Default))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        str += line;
                    }
                }


                // The envelope sequence is: obtain an envelope object, load the key into it,
                // encrypt Data with the constant 2, then invoke the closing member. If encryption
                // throws, the closing call is skipped and the exception propagates.
                object _DigitalEnvelope = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416134), BindingFlags.InvokeMethod, null, certControl, new object[] { });
                _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416160), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { str });
                object encryptData = _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416196), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { Data, 2 });
                _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416220), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { });
                Result = encryptData.ToString();


            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(416268));

                object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416066), BindingFlags.InvokeMethod, null, certControl, new object[] { });
                object _PublicKey = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415980), BindingFlags.InvokeMethod, null, _CertInfo, new object[] { });

                object _DigitalEnvelope = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416134), BindingFlags.InvokeMethod, null, certControl, new object[] { });
                // The key object is passed as returned here, whereas GetDecryptSK passes its
                // ToString form.
                _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416160), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { _PublicKey });
                object encryptData = _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416196), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { Data, 2 });
                _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416220), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { });

                Result = encryptData.ToString();
            }

            return Result;
        }

        /// <summary>
        /// Mirrors the file-less branch of GetEncryptSK: it always loads the key from the 416066
        /// helper, with no key-file option, and calls member 416298 on encKey in place of the
        /// encrypt member.
        /// </summary>
        public override string GetDecryptSK(string encKey)
        {
            object _CertInfo = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416066), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            object _PublicKey = _CertInfo.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(415980), BindingFlags.InvokeMethod, null, _CertInfo, new object[] { });
            object _DigitalEnvelope = certControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416134), BindingFlags.InvokeMethod, null, certControl, new object[] { });
            _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416160), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { _PublicKey.ToString() });
            object decryptEnvData = _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416298), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { encKey });
            _DigitalEnvelope.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(416220), BindingFlags.InvokeMethod, null, _DigitalEnvelope, new object[] { });

            return decryptEnvData.ToString();
        }

        public override string DataVerifyOnServer(string origin, string signData, string certSN)
        {
            try
            {
                // Encoding.Default converts origin to bytes. A result of 0 maps to the failure
                // string (key 4034) and any other value to the success string (3930), the same
                // pair that DataVerify returns.
                var result = SvsManager.VerifyCertSign(Encoding.Default.GetBytes(origin), signData, certSN);
                if (result == 0) return StringTable.StringTable.AxCC7KspBA(4034);
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // The new Exception's message is a table prefix followed by the inner message, and
                // the original exception is not attached as InnerException. Exceptions of other
                // types pass through unchanged.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + ex.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException exx)
            {
                // Unlike the branch above, this branch falls back to the COMException's own
                // message when it has no inner exception.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + (exx.InnerException != null ? exx.InnerException.Message : exx.Message));
            }
        }

        /// <summary>
        /// Both layouts append 18 table lines, each ending in a newline. They share the first two
        /// lines, the five lines from key 894732 to 897156, and the final line, and differ in the
        /// rest according to UseCustomLayOut.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();

            if (this.UseCustomLayOut == true)
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(889490));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(890566));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(891034));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(891364));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(891684));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(891976));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(892276));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(83212));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(892590));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(892980));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(893954));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(894732));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(895536));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(895992));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(896560));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(897156));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(897878));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(898470));
            }
            else
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(889490));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(890566));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(898656));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(899064));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(899462));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(899846));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(900240));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(900646));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(900962));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(901432));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(902484));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(894732));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(895536));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(895992));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(896560));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(897156));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(903496));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(898470));
            }

            return sb;
        }

        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            // The object markup is two table lines, each followed by AppendLine's newline.
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(903900));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(904108));
            return sb;
        }

        public override string EpClientAxdName()
        {
            // Returns an empty string rather than a table value.
            return "";
        }

        public override string ZhengShuType()
        {
            // Returns a fixed table string; this is the only one of the trailing hooks that does
            // not return an empty result.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder CAHtml = new StringBuilder();
            // Returns a new, empty builder on every call.
            return CAHtml;
        }

        /// <summary>
        /// This override and the three that follow return "" regardless of their arguments, so
        /// callers get an empty string instead of an exception.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string Data, string signDataStr, string CertSN)
        {
            return "";
        }

        public override string SignDataOnServer(string text, short type)
        {
            return "";
        }

        public override string GetRandomData(int num)
        {
            return "";
        }
    }
}

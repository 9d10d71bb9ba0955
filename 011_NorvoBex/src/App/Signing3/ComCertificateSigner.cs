/*
 * Wraps a COM component, created from a CLSID with Type.GetTypeFromCLSID and
 * Activator.CreateInstance, behind the ArchiveFileBuilder overrides for reading certificates,
 * signing, verifying and key exchange. Each call into the component is late-bound through
 * InvokeMember, takes its member name from StringTable.StringTable.AxCC7KspBA, and turns the
 * result into a string or an int. CAInit stores the instance in the shared EpObj field and CAClose
 * drops it. Of the methods that use EpObj, only DataVerifyOnServer creates the instance itself, so
 * the others depend on an earlier successful CAInit. The EpClient methods build script text, and
 * several overrides return fixed values without touching the component.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace App.Signing3
{
    class ComCertificateSigner : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// The COM instance shared by every late-bound call. It is null until CAInit succeeds and
        /// again after CAClose; methods without a try block then throw NullReferenceException to
        /// their caller.
        /// </summary>
        private object EpObj;
        /// <summary>
        /// ProgIDs reported through GetProgID; CAInit and DataVerifyOnServer create the object by
        /// CLSID, not from these names.
        /// </summary>
        private string[] array1 = { "NetCAXON.ComActiveX", "NetCAXON1.ComActiveX" };

        public override string[] GetProgID()
        {
            // Returns the field itself rather than a copy, so changes a caller makes to the array
            // stay in this instance.
            return array1;
        }

        public override int CAInit(int dwIDOp)
        {
            try
            {
                // A table entry that does not parse as a GUID makes new Guid throw
                // FormatException, and an unregistered class makes CreateInstance throw. Both land
                // in the catch, so the caller gets 0 instead of an exception. dwIDOp is not used.
                Type ComType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(437824)));
                EpObj = Activator.CreateInstance(ComType);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public override void CAClose()
        {
            // After this, EpObj must be recreated by CAInit before any method other than
            // DataVerifyOnServer and the fixed-value overrides can be called again.
            EpObj = null;
        }

        public override int CertInit(int stime, string p10, string seriNumber)
        {
            try
            {
                // Invoked with an empty argument array, so stime, p10 and seriNumber do not reach
                // the component.
                object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(437900), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { });
                // A component result of 0 maps to 1 here. Any other number gives 0, and a result
                // that Convert.ToInt32 cannot parse throws into the catch.
                if (Convert.ToInt32(objResponse) == 0)
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // Unlike the getters below, which fail silently, this failure is shown to the user
                // in a message box before 0 is returned.
                MessageBox.Show(ex.Message);
            }

            return 0;
        }

        public override string GetCertSN()
        {
            try
            {
                // A null result throws on ToString and is caught, so the caller gets "".
                object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(437932), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, null);
                return objResponse.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public override string GetCertUnitName()
        {
            try
            {
                string sResult = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(437968), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, null).ToString();
                int i, j;
                // Finds a start marker, then searches for a terminator from that position to the
                // end of the string. A missing marker gives i = -1, which makes this IndexOf
                // overload throw; a missing terminator gives j = -1 and a negative Substring
                // length. Both are caught and return "".
                i = sResult.IndexOf(StringTable.StringTable.AxCC7KspBA(437994));
                j = sResult.IndexOf(StringTable.StringTable.AxCC7KspBA(239560), i, sResult.Length - i);
                // Skips the three characters starting at the marker and stops before the
                // terminator. For example, with i = 10 and j = 20 this returns the seven
                // characters at indexes 13 to 19.
                string name = sResult.Substring(i + 3, j - i - 3);
                return name;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public override string GetCertValidDate()
        {
            try
            {
                object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438004), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, null);
                return objResponse.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public override string GetCertDN(string UintName)
        {
            // Calls the same member as GetCertUnitName but returns the whole string unparsed.
            // There is no try block, so a null EpObj or a failing call propagates.
            object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(437968), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, null);
            return objResponse.ToString();
        }

        public override string GetCertConext()
        {
            object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438034), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, null);
            return objResponse.ToString();
        }

        public override string SignData(string nvSerialNumber, short type)
        {
            // Only the serial number is passed to the component. Exceptions propagate to the
            // caller.
            object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438066), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { nvSerialNumber });
            return objResponse.ToString();
        }

        public override string DataVerify(string nvSerialNumber, string sign, string key, short mode, string posXY, short pageID, short fontSize)
        {
            try
            {
                // Passes the serial number and key; sign and the layout arguments are not sent.
                string strResult = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(417230), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { nvSerialNumber, key }).ToString();

                // A result equal to table entry 4034 is answered with entry 3930, and any other
                // result with 4034. An exception also gives 4034.
                if (strResult == StringTable.StringTable.AxCC7KspBA(4034))
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                else
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }

        public override string DataVerifyOnServer(string nvSerialNumber, string sign, string key)
        {
            try
            {
                // Creates the component on demand, so this method works without CAInit. The
                // instance stays in EpObj for later calls.
                if (this.EpObj == null)
                {
                    Type ComType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(437824)));
                    this.EpObj = Activator.CreateInstance(ComType);
                }
                string strResult = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(417230), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { nvSerialNumber, key }).ToString();

                // Here a result equal to entry 4034 is returned as 4034, and any other result, or
                // an exception, gives entry 3930. This is the reverse of DataVerify's mapping.
                if (strResult == StringTable.StringTable.AxCC7KspBA(4034))
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
                else
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
            }
            catch (Exception)
            {
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
        }

        public override string GetCertEncrypt()
        {
            object objResponse = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438102), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, null);
            return objResponse.ToString();
        }

        public override string GetEncryptSK(string nvSerialNumber, string epaskPath)
        {
            // Whether a certificate file exists at epaskPath decides the second argument passed to
            // member 438196: 2 after loading the file, or 1 without it.
            if (System.IO.File.Exists(epaskPath))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(450424));
                // Strips the PEM header and footer, then the CR and LF characters below, so only
                // the base64 body reaches the component. For example, "-----BEGIN
                // CERTIFICATE-----\r\nMIIB\r\n-----END CERTIFICATE-----" becomes "MIIB".
                string strTempEncryptCert = System.IO.File.ReadAllText(epaskPath).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");

                strTempEncryptCert = strTempEncryptCert.Replace("\r", "");
                strTempEncryptCert = strTempEncryptCert.Replace("\n", "");

                // Passes an empty first argument together with the certificate body.
                object res = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438164), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { "", strTempEncryptCert });

                // Only a result of 0 continues to member 438196; any other number returns "". A
                // non-numeric result throws, and there is no catch in this method.
                if (Convert.ToInt32(res) == 0)
                {

                    object us = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438196), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { nvSerialNumber, 2 });

                    string m = us.ToString();
                    return m;
                }
                else return "";
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(450456));
                // Same member as the file branch, but with 1 as the second argument and without
                // loading a certificate first.
                object us = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438196), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { nvSerialNumber, 1 });
                string m = us.ToString();
                return m;
            }
        }

        public override string GetDecryptSK(string nvSerialNumber)
        {
            // No try block, so a null EpObj or a failing call propagates.
            object obj1 = EpObj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(438266), System.Reflection.BindingFlags.InvokeMethod, null, EpObj, new Object[] { nvSerialNumber });
            return obj1.ToString();
        }

        public override StringBuilder EpClientJS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // UseCustomLayOut is inherited and picks one of two line sequences. Both start with
            // entry 450488, share entry 58058 in the same position, and end with the same run from
            // 453390 to 61828. They differ only in the entries between.
            if (UseCustomLayOut)
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(450488));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(450706));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(451004));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(451558));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(451834));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(452106));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(452378));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(57188));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(452808));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(58058));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(453090));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(453390));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(453750));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(454242));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(454704));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455072));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455466));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455624));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }
            else
            {
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(450488));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455812));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(456188));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(456818));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(457186));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(457550));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(457912));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(65396));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(458420));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(58058));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(458782));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(453390));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(453750));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(454242));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(454704));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455072));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455466));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(455624));
                stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }

            // The lines are appended in table order, and the caller receives the builder as built.
            return stringBuilder;
        }

        public override StringBuilder EpClientObj()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Each of the two statements looks up the element with id EpInfo. When it is missing,
            // the if block is empty, so nothing further happens.
            stringBuilder.AppendLine(@"var myObj;myObj = document.getElementById('EpInfo');if(myObj==null){}");
            stringBuilder.AppendLine(@"var divInfo;divInfo = document.getElementById('EpInfo');if(divInfo==null){}");
            return stringBuilder;
        }

        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Returns an empty builder, so callers append nothing from this override.
            return stringBuilder;
        }


        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Like the overrides below, this returns a fixed value without touching EpObj, so it can
        /// be called before CAInit.
        /// </summary>
        public override string ZhengShuType()
        {
            return "0";
        }

        public override string GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// Always returns "" whatever the inputs, unlike DataVerifyOnServer, which calls the
        /// component.
        /// </summary>
        public override string DataVerifyOnServer2(string nvSerialNumber, string sign, string key)
        {
            return "";
        }

        public override string SignDataOnServer(string strPlainText, short type)
        {
            return "";
        }

        public override string GetRandomData(int randomLength)
        {
            return "";
        }
    }
}

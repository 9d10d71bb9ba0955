/*
 * Wraps a COM signing component, created late-bound from a CLSID, behind the ArchiveFileBuilder
 * overrides so callers can select a certificate, read its fields, sign, verify, and encrypt or
 * decrypt data. CAInit must run first: it stores the instance in signComponent, which every
 * component-calling method except DataVerifyOnServer uses without a null check, and CAClose drops
 * it. Each component call goes through Type.InvokeMember with a method name and arguments from
 * StringTable.StringTable.Get, and the returned object is turned into a string or bool.
 * certSelected and certContent cache certificate selection so CertInit and SignData repeat that
 * step only while it has not succeeded.
 */
using FileSealing;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace App.Signing2
{
    internal class CertificateSigningClient : ArchiveFileBuilder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return this.progIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int mode)
        {
            int result;
            try
            {
                // Activator.CreateInstance creates the instance that every later InvokeMember call
                // targets; an exception from either call becomes the 0 result below.
                Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(632814)));
                this.signComponent = Activator.CreateInstance(typeFromCLSID);
                result = 1;
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            this.signComponent = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int certType, string userName, string password)
        {
            int result;
            try
            {
                if (!this.certSelected)
                {
                    // Convert.ToBoolean turns the late-bound result into a bool; a result it
                    // cannot convert throws and leads to 0.
                    this.certSelected = Convert.ToBoolean(this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79500), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                    {
                        StringTable.StringTable.Get(936194),
                        "",
                        ""
                    }));
                }
                if (string.IsNullOrEmpty(this.certContent))
                {
                    // A null result from the component makes ToString throw, which is caught below
                    // and reported as 0.
                    this.certContent = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79538), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                    {
                        StringTable.StringTable.Get(936194),
                        "",
                        ""
                    }).ToString();
                }
                result = 1;
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79590), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(178)
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79590), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(79624)
            }).ToString().Split(new char[]
            {
                '@'
            })[1].Split(new char[]
            {
                '|'
            })[0].ToString().Substring(1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79590), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(260944)
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79590), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(79670)
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79590), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(79690)
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            if (!this.certSelected)
            {
                this.certSelected = Convert.ToBoolean(this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79500), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    "",
                    "",
                    ""
                }));
            }
            // The signing call receives data, a fixed second argument and true, and its result is
            // returned as a string.
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79716), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                data,
                StringTable.StringTable.Get(79744),
                true
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string originalData, string signedData, short dataType, string certificate, short flagA, short flagB)
        {
            string result;
            try
            {
                this.verifyCertificate = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79590), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    StringTable.StringTable.Get(503710)
                }).ToString();
                if (Convert.ToBoolean(this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(632890), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    signedData,
                    this.verifyCertificate
                })))
                {
                    result = StringTable.StringTable.Get(3930);
                }
                else
                {
                    result = StringTable.StringTable.Get(4034);
                }
            }
            catch
            {
                result = StringTable.StringTable.Get(4034);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string certificate, string signedData)
        {
            string result;
            try
            {
                if (this.signComponent == null)
                {
                    // Same creation steps as CAInit, but a failure here is caught below and
                    // reported as the negative result string.
                    Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(632814)));
                    this.signComponent = Activator.CreateInstance(typeFromCLSID);
                }
                if (Convert.ToBoolean(this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(632890), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    signedData,
                    StringTable.StringTable.Get(79824)
                })))
                {
                    result = StringTable.StringTable.Get(3930);
                }
                else
                {
                    result = StringTable.StringTable.Get(4034);
                }
            }
            catch (Exception)
            {
                result = StringTable.StringTable.Get(4034);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79834), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(79690)
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certFilePath)
        {
            string result;
            // File.Exists returns false for null, empty or inaccessible paths, so all of those
            // take the else branch.
            if (File.Exists(certFilePath))
            {
                WriteWebLog(StringTable.StringTable.Get(936210));
                // Each Replace removes every occurrence of its fixed substring, so only the
                // remaining file text is passed to the component.
                string text = File.ReadAllText(certFilePath).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
                text = text.Replace(StringTable.StringTable.Get(10274), "");
                text = text.Replace(StringTable.StringTable.Get(10280), "");
                // Overwrites certContent on every call with the value derived from the file, so a
                // later CertInit sees it non-empty and skips its own fetch.
                this.certContent = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(632988), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    text,
                    StringTable.StringTable.Get(79824)
                }).ToString();
                result = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(80012), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    data,
                    StringTable.StringTable.Get(79972)
                }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.Get(936238));
                // Same content fetch as CertInit, but done unconditionally here, replacing any
                // cached value.
                this.certContent = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79538), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    StringTable.StringTable.Get(936194),
                    "",
                    ""
                }).ToString();
                result = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(80012), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
                {
                    data,
                    StringTable.StringTable.Get(79972)
                }).ToString();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encryptedData)
        {
            this.certContent = this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(79538), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                StringTable.StringTable.Get(936194),
                "",
                ""
            }).ToString();
            return this.signComponent.GetType().InvokeMember(StringTable.StringTable.Get(80062), BindingFlags.InvokeMethod, null, this.signComponent, new object[]
            {
                encryptedData,
                StringTable.StringTable.Get(79824)
            }).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (base.UseCustomLayOut)
            {
                stringBuilder.AppendLine(StringTable.StringTable.Get(261122));
                stringBuilder.AppendLine(StringTable.StringTable.Get(936266));
                stringBuilder.AppendLine(StringTable.StringTable.Get(936528));
                stringBuilder.AppendLine(StringTable.StringTable.Get(80728));
                stringBuilder.AppendLine(StringTable.StringTable.Get(80880));
                stringBuilder.AppendLine(StringTable.StringTable.Get(633086));
                stringBuilder.AppendLine(StringTable.StringTable.Get(92218));
                stringBuilder.AppendLine(StringTable.StringTable.Get(82626));
                stringBuilder.AppendLine(StringTable.StringTable.Get(272806));
                stringBuilder.AppendLine(StringTable.StringTable.Get(83212));
                stringBuilder.AppendLine(StringTable.StringTable.Get(796194));
                stringBuilder.AppendLine(StringTable.StringTable.Get(263502));
                stringBuilder.AppendLine(StringTable.StringTable.Get(93046));
                stringBuilder.AppendLine(StringTable.StringTable.Get(633800));
                stringBuilder.AppendLine(StringTable.StringTable.Get(936824));
                stringBuilder.AppendLine(StringTable.StringTable.Get(84952));
                stringBuilder.AppendLine(StringTable.StringTable.Get(937334));
                stringBuilder.AppendLine(StringTable.StringTable.Get(85706));
                stringBuilder.AppendLine(StringTable.StringTable.Get(937872));
                stringBuilder.AppendLine(StringTable.StringTable.Get(86414));
                stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
                stringBuilder.AppendLine(StringTable.StringTable.Get(183922));
            }
            else
            {
                stringBuilder.AppendLine(StringTable.StringTable.Get(261122));
                stringBuilder.AppendLine(StringTable.StringTable.Get(936266));
                stringBuilder.AppendLine(StringTable.StringTable.Get(936528));
                stringBuilder.AppendLine(StringTable.StringTable.Get(80728));
                stringBuilder.AppendLine(StringTable.StringTable.Get(265672));
                stringBuilder.AppendLine(StringTable.StringTable.Get(635540));
                stringBuilder.AppendLine(StringTable.StringTable.Get(636070));
                stringBuilder.AppendLine(StringTable.StringTable.Get(636464));
                stringBuilder.AppendLine(StringTable.StringTable.Get(589408));
                stringBuilder.AppendLine(StringTable.StringTable.Get(409370));
                stringBuilder.AppendLine(StringTable.StringTable.Get(938260));
                stringBuilder.AppendLine(StringTable.StringTable.Get(637582));
                stringBuilder.AppendLine(StringTable.StringTable.Get(93046));
                stringBuilder.AppendLine(StringTable.StringTable.Get(637974));
                stringBuilder.AppendLine(StringTable.StringTable.Get(936824));
                stringBuilder.AppendLine(StringTable.StringTable.Get(84952));
                stringBuilder.AppendLine(StringTable.StringTable.Get(937334));
                stringBuilder.AppendLine(StringTable.StringTable.Get(85706));
                stringBuilder.AppendLine(StringTable.StringTable.Get(938586));
                stringBuilder.AppendLine(StringTable.StringTable.Get(86414));
                stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
                stringBuilder.AppendLine(StringTable.StringTable.Get(183922));
            }
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(StringTable.StringTable.Get(639242));
            stringBuilder.AppendLine(StringTable.StringTable.Get(67060));
            stringBuilder.AppendLine(StringTable.StringTable.Get(170770));
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder stringBuilder = new StringBuilder();
            return stringBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.Get(20550);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string certificate, string signedData)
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
        public CertificateSigningClient()
        {
            this.progIds = new string[]
            {
                "",
                ""
            };
            this.signComponent = null;
            this.certSelected = false;
            this.certContent = "";
            this.verifyCertificate = "";
        }

        /// <summary>
        /// Returned as the same array by GetProgID, so writes into the returned array change what
        /// later calls see; the constructor fills it with two empty strings.
        /// </summary>
        private string[] progIds;

        /// <summary>
        /// Methods on this instance are resolved by name at run time, so a wrong name or argument
        /// count only surfaces as an exception from InvokeMember when that method is called.
        /// </summary>
        private object signComponent;

        /// <summary>
        /// Becomes true once the component's selection call returns true; nothing in this class
        /// sets it back to false, not even CAClose.
        /// </summary>
        private bool certSelected;

        /// <summary>
        /// Filled by CertInit only while null or empty, and overwritten on every call by
        /// GetEncryptSK and GetDecryptSK.
        /// </summary>
        private string certContent;

        /// <summary>
        /// Holds the certificate last read by DataVerify; empty until DataVerify runs.
        /// </summary>
        private string verifyCertificate;
    }
}

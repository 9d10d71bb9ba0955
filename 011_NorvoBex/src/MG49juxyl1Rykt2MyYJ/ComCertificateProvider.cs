/*
 * Wraps a COM component created from a class ID and forwards certificate, signing, verification
 * and key operations to it through late-bound reflection calls, taking every member name and most
 * literals from StringTable by number. CAInit creates the instance and stores it in comObject,
 * which every other method reads, so CAInit must succeed before any of them runs; CAClose drops
 * the reference. Numeric results of zero from the component are turned into 1 for success, and
 * string methods either fall back to an empty string on failure or let the exception reach the
 * caller.
 */
using System;
using System.Text;
using System.IO;
using System.Web.Security;
using System.Security.Cryptography;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MG49juxyl1Rykt2MyYJ {
    using rf4x61f62MGwoGx8xhk;
    abstract class ComCertificateProvider : FileSealing.ArchiveFileBuilder {
        /// <summary>
        /// Set by CAInit and cleared by CAClose; while it is null each call fails with a
        /// NullReferenceException, which methods with a try block turn into their fallback value
        /// and the others pass on.
        /// </summary>
        private object comObject = null;
        private string[] progIds;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComCertificateProvider() {
            // Filled once at construction; GetProgID returns this same array, so a caller that
            // changes its elements changes what later calls see.
            progIds = new string[] {
                StringTable.GetString(67268),
                StringTable.GetString(67306)
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID() {
            return progIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int funcflag) {
            try {
                // A failed lookup or creation throws, which is caught and reported as 0; only a
                // created instance returns 1.
                Type COMType = Type.GetTypeFromCLSID(new Guid(StringTable.GetString(437824)));
                comObject = Activator.CreateInstance(COMType);

                return 1;
            } catch (System.Exception) {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose() {
            comObject = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int flag, string m_KEY, string m_IV) {
            try {
                // The component method is called with no arguments, so none of this method's
                // parameters reach it.
                object cert_init = comObject.GetType().InvokeMember(StringTable.GetString(437900), BindingFlags.InvokeMethod, null, comObject, new object[] {
                });

                // The component reports success as 0, mapped here to 1; any other value gives 0,
                // and an exception also shows its message in a message box before returning 0.
                if (Convert.ToInt32(cert_init) == 0) {
                    return 1;
                } else {
                    return 0;
                }
            } catch (System.Exception ex) {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN() {
            try {
                // A failed call or a null result throws and is caught, giving an empty string.
                object SN = comObject.GetType().InvokeMember(StringTable.GetString(437932), BindingFlags.InvokeMethod, null, comObject, null);

                return SN.ToString();
            } catch (System.Exception) {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName() {
            try {
                string DN = comObject.GetType().InvokeMember(StringTable.GetString(437968), BindingFlags.InvokeMethod, null, comObject, null).ToString();
                // Takes the text between a marker and the next delimiter found at or after it,
                // skipping 3 characters from the marker's start. For example, marker at 10 and
                // delimiter at 20 gives Substring(13, 7). A missing marker makes IndexOf throw on
                // the start index of -1, and a missing delimiter gives a negative length; both are
                // caught and return an empty string.
                int i1 = DN.IndexOf(StringTable.GetString(437994));
                int i2 = DN.IndexOf(StringTable.GetString(239560), i1, DN.Length - i1);
                string Name = DN.Substring(i1 + 3, i2 - i1 - 3);

                return Name;
            } catch (System.Exception) {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate() {
            try {
                object ValidDate = comObject.GetType().InvokeMember(StringTable.GetString(438004), BindingFlags.InvokeMethod, null, comObject, null);

                return ValidDate.ToString();
            } catch (System.Exception) {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string attr) {
            // No try block here, nor in the later methods except DataVerify: errors from the
            // component reach the caller.
            object DN = comObject.GetType().InvokeMember(StringTable.GetString(437968), BindingFlags.InvokeMethod, null, comObject, null);

            return DN.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext() {
            object context = comObject.GetType().InvokeMember(StringTable.GetString(438034), BindingFlags.InvokeMethod, null, comObject, null);

            return context.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag) {
            object signret = comObject.GetType().InvokeMember(StringTable.GetString(438066), BindingFlags.InvokeMethod, null, comObject, new object[] {
                data
            });

            return signret.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, String oridata, String signdata, short flag, string pubkey, short hash_flag, short init_flag) {
            try {
                // Only data and signdata are passed to the component; the other parameters do not
                // affect the call.
                string verRet = comObject.GetType().InvokeMember(StringTable.GetString(417230), BindingFlags.InvokeMethod, null, comObject, new object[] {
                    data,
                    signdata
                }).ToString();
                // The result is inverted: when the component returns the StringTable 4034 value
                // this returns the 3930 value, and for anything else, or any exception, it returns
                // the 4034 value.
                if (verRet == StringTable.GetString(4034)) {
                    return StringTable.GetString(3930);
                } else {
                    return StringTable.GetString(4034);
                }
            } catch {
                return StringTable.GetString(4034);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt() {
            object cert = comObject.GetType().InvokeMember(StringTable.GetString(438102), BindingFlags.InvokeMethod, null, comObject, null);

            return cert.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string inpin, String hardpin) {
            // hardpin is used as a file path; when the file exists its whole text, after four
            // substrings are removed, is passed as the second argument of a component call whose
            // first argument is empty.
            if (File.Exists(hardpin)) {
                WriteWebLog(StringTable.GetString(438132));
                string ReadStr = File.ReadAllText(hardpin).Replace(StringTable.GetString(7252), "").Replace(StringTable.GetString(7310), "");
                ReadStr = ReadStr.Replace(StringTable.GetString(10274), "");
                ReadStr = ReadStr.Replace(StringTable.GetString(10280), "");
                object isLogin = comObject.GetType().InvokeMember(StringTable.GetString(438164), BindingFlags.InvokeMethod, null, comObject, new object[] {
                    "",
                    ReadStr
                });
                // Only a result of 0 from that call leads to the key request with mode 2; any
                // other result returns an empty string without requesting it.
                if (Convert.ToInt32(isLogin) == 0) {
                    object ret = comObject.GetType().InvokeMember(StringTable.GetString(438196), BindingFlags.InvokeMethod, null, comObject, new object[] {
                        inpin,
                        2
                    });
                    return ret.ToString();
                } else {
                    return "";
                }
            } else {
                WriteWebLog(StringTable.GetString(438234));
                // Without the file, the same key method is called directly with mode 1 and no
                // preceding call.
                object ret = comObject.GetType().InvokeMember(StringTable.GetString(438196), BindingFlags.InvokeMethod, null, comObject, new object[] {
                    inpin,
                    1
                });
                return ret.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encSym) {
            // The encrypted value is passed unchanged and the component's result is returned as
            // text.
            object key = comObject.GetType().InvokeMember(StringTable.GetString(438266), BindingFlags.InvokeMethod, null, comObject, new object[] {
                encSym
            });

            return key.ToString();
        }
    }
}

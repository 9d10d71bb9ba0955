using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using NorvoBex;

namespace FileSealing
{
    /// <summary>
    /// The piece of ArchiveFileBuilder that the other eight call into: logging, the package
    /// writers' text and element output, the m_lang texts, the second separator and the CABase
    /// members that the providers inherit from here.
    /// </summary>
    internal abstract partial class ArchiveFileBuilder : CABase
    {
        /// <summary>
        /// Separator of the certificate-path lists (GetSeparatorC); FieldSeparator separates the
        /// documents, files and keys (GetSeparator).
        /// </summary>
        protected string DiD4Adveq;

        /// <summary>
        /// The writers' message texts. The texts themselves are lost, so each entry reads as its key.
        /// </summary>
        protected static readonly LangTable m_lang = new LangTable();

        /// <summary>
        /// Cab paths, under the page's package root, of the client components that the page
        /// scripts name in their codebase. The code holds no value for them, so they stay empty.
        /// </summary>
        protected string CabXTXCAPath = "";
        protected string CabRDioCapPath = "";

        internal sealed class LangTable
        {
            public string this[string key]
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return key; }
            }
        }

        /// <summary>
        /// 取得密钥容器 (the names under which the writers and readers call CryptAcquireContextW)
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "CryptAcquireContextW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool CryptAcquireContext(ref IntPtr phProv, string pszContainer, string pszProvider, uint dwProvType, uint dwFlags);
        [DllImport("advapi32.dll", EntryPoint = "CryptAcquireContextW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool HYEN3iAUY(ref IntPtr phProv, string pszContainer, string pszProvider, uint dwProvType, uint dwFlags);

        #region 日志与写文件

        /// <summary>
        /// Appends one line to the log file in the Log folder beside the program (or the web
        /// application's bin/Log); never throws, as it is called from catch blocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AppendLogLine(string fileName, string msg)
        {
            try
            {
                string logPath;
                try
                {
                    logPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "Log");
                }
                catch (Exception)
                {
                    logPath = System.Web.HttpContext.Current.Server.MapPath("/bin/Log");
                }
                if (!Directory.Exists(logPath))
                    Directory.CreateDirectory(logPath);
                File.AppendAllText(Path.Combine(logPath, fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg + "\r\n", Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteWebLog(string msg)
        {
            AppendLogLine("SvsDebugLogInfo.log", msg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteLog(string msg)
        {
            AppendLogLine(string.Format("svsClient{0}.txt", DateTime.Now.ToString("yyyyMMdd")), msg);
        }

        /// <summary>
        /// Writes the text as it is, in UTF-8 without a byte order mark.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteUtf8Text(FileStream fs, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            fs.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Writes &lt;name&gt;value&lt;/name&gt; in UTF-8, the form the readers take back with ReadInnerXml.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteXmlElement(FileStream fs, string name, string value)
        {
            WriteUtf8Text(fs, "<" + name + ">" + value + "</" + name + ">");
        }

        #endregion

        #region CABase 默认实现

        /// <summary>
        /// Signs the file's hash (HashFile) with the current certificate, as SignData does with flag 0
        /// (the form CaSigningAdapter overrides it with).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignFile(string strFileName, short nDigest)
        {
            return SignData(HashFile(strFileName), 0);
        }

        /// <summary>
        /// 验证数据包: verifies a SignFile signature against the file's hash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string FileVerify(string strFileName, string strCer, string StrDs, short nDigest, string strAddress, short intPort, short intSerVerify)
        {
            return DataVerify(HashFile(strFileName), strCer, StrDs, 0, strAddress, intPort, intSerVerify);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetSeparatorC()
        {
            return DiD4Adveq;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetSeparator()
        {
            return FieldSeparator;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string HashFile(string strFileName)
        {
            return ComFunction.GetSHA1Hash(strFileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string MakeMD5(string strSK)
        {
            return ComFunction.GetMD5(strSK);
        }

        /// <summary>
        /// 读序列号 from the key driver; KeyType is handed to it as its PIN buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ReadSerialNo(string KeyType)
        {
            byte[] pin = Encoding.Default.GetBytes(KeyType ?? "");
            return Marshal.PtrToStringAnsi(XSKeyReadSerial(pin, pin.Length));
        }

        /// <summary>
        /// 读证书信息 from the key driver, like ReadSerialNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ReadInfo(string KeyType)
        {
            byte[] pin = Encoding.Default.GetBytes(KeyType ?? "");
            return Marshal.PtrToStringAnsi(XSKeyReadKeyInfo(pin, pin.Length));
        }

        /// <summary>
        /// A personal certificate has no organisation (O=) in its subject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsPersionalKey()
        {
            X509Certificate2 cert = new X509Certificate2(Encoding.Default.GetBytes(GetCertConext()));
            return !cert.Subject.Contains("O=");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int Re_registCert(int keyType, string deviceName)
        {
            // Nothing is registered by the managed base; providers with a device override this.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ReleaseMemory()
        {
            // The managed base holds no native strings.
        }

        /// <summary>
        /// 通过对称密钥加密数据成base64字符串: AES with the SHA-256 of strSK as key; the random IV
        /// leads the ciphertext.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptDataWithSK(string strData, string strSK)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(strSK ?? ""));
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(strData ?? "");
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[aes.IV.Length + cipher.Length];
                Array.Copy(aes.IV, result, aes.IV.Length);
                Array.Copy(cipher, 0, result, aes.IV.Length, cipher.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// 通过对称密钥解密base64字符串: the reverse of EncryptDataWithSK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DecryptData(string strData, string strSK)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                byte[] data = Convert.FromBase64String(strData);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(strSK ?? ""));
                aes.IV = iv;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                return Encoding.UTF8.GetString(plain);
            }
        }

        /// <summary>
        /// Encrypts Pwd under the key named by Mac (the writers pass a fixed flag text). The flag
        /// leads the result, so Decrypt needs nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptStr(string Mac, string Pwd)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Mac ?? "")) + "." + EncryptDataWithSK(Pwd, Mac);
        }

        /// <summary>
        /// 解密数据 made by EncryptStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string Decrypt(string MacCry)
        {
            int index = MacCry.IndexOf('.');
            string mac = Encoding.UTF8.GetString(Convert.FromBase64String(MacCry.Substring(0, index)));
            return DecryptData(MacCry.Substring(index + 1), mac);
        }

        /// <summary>
        /// 加密字符串到用户证书: Mac is wrapped by GetEncryptSK for the certificate RetMac (the
        /// user's own certificate when RetMac is empty) and saved to the file Pwd. 1 when saved,
        /// 0 on any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int EncryptStrEx(string Mac, string Pwd, string RetMac)
        {
            try
            {
                File.WriteAllText(Pwd, GetEncryptSK(Mac, RetMac ?? ""), Encoding.UTF8);
                return 1;
            }
            catch (Exception ex)
            {
                WriteWebLog(ex.Message + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// 解密字符串 saved by EncryptStrEx(int) to the file MacCry; the text goes into strOut too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DecryptEx(string MacCry, StringBuilder strOut)
        {
            string text = GetDecryptSK(File.ReadAllText(MacCry, Encoding.UTF8));
            if (strOut != null)
                strOut.Append(text);
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptStrEx(string DanWeiFlag, string str, StringBuilder strOut)
        {
            // No caller uses this overload; the int-returning EncryptStrEx is the one in use.
            throw new NotSupportedException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string Encrypt(string Mac, double dZj)
        {
            // No caller uses it.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 用加密对称密钥加密文件: writes strFileName + ".pkc" in the form DecryptFile reads (the
        /// ciphertext after "IVBytes=" and five more characters, up to the next '&lt;') and returns
        /// its path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptFileWithSK(string strFileName, string strSK)
        {
            return WriteEncryptedFile(strFileName, strSK, false);
        }

        /// <summary>
        /// Encrypts the file with a new session key (EncryptFileWithSK) and returns the key wrapped
        /// for the certificate at strCertPath (GetEncryptSK). With bolCreateXml the package also
        /// carries the file and key hashes that DecryptFile checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptFile(string strFileName, string strCertPath, bool bolCreateXml)
        {
            string sk = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            WriteEncryptedFile(strFileName, sk, bolCreateXml);
            return GetEncryptSK(sk, strCertPath);
        }

        /// <summary>
        /// The CryptoAPI provider, tried in the order the package writers and readers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IntPtr AcquireProvider()
        {
            IntPtr hProv = IntPtr.Zero;
            if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, 0u))
                if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, AesProviderType))
                    if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, ContextFlagsTwo))
                        if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, ProviderFlags))
                            CryptAcquireContext(ref hProv, null, null, FallbackProviderType, ProviderFlags);
            return hProv;
        }

        /// <summary>
        /// The session key derived from the hash of bKey, as the package readers derive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IntPtr DeriveKey(IntPtr hProv, byte[] bKey)
        {
            IntPtr hHash = IntPtr.Zero;
            IntPtr hKey = IntPtr.Zero;
            CryptCreateHash(hProv, HashAlgorithmId, 0u, 0u, ref hHash);
            CryptHashData(hHash, bKey, (uint)bKey.Length, 0u);
            CryptDeriveKey(hProv, KeyAlgorithmId, hHash, 0u, ref hKey);
            CryptDestroyHash(hHash);
            return hKey;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string WriteEncryptedFile(string strFileName, string strSK, bool withHashes)
        {
            string encName = strFileName + ".pkc";
            IntPtr hProv = AcquireProvider();
            // The key bytes are hashed exactly as DecryptFile hashes its password.
            byte[] bKey = new byte[strSK.Length];
            for (int i = 0; i < strSK.Length; i++)
                bKey[i] = (byte)strSK[i];
            IntPtr hKey = DeriveKey(hProv, bKey);

            FileStream fs = File.Open(encName, FileMode.Create, FileAccess.Write);
            WriteUtf8Text(fs, "<?xml version=\"1.0\" encoding=\"utf-8\"?><EncFile IVBytes=\"00\">");
            int buflen = 777;
            byte[] buffer = new byte[buflen];
            byte[] bufferOut = new byte[1200];
            long total = new FileInfo(strFileName).Length;
            long done = 0;
            FileStream source = File.Open(strFileName, FileMode.Open, FileAccess.Read);
            do
            {
                int len = source.Read(buffer, 0, 768);
                if (len == 0)
                    break;
                done += len;
                CryptEncrypt(hKey, IntPtr.Zero, done >= total, 0, buffer, ref len, buflen);
                len = ComFunction.Base64Enc(buffer, bufferOut, len);
                fs.Write(bufferOut, 0, len);
            } while (done < total);
            source.Close();
            if (hKey != IntPtr.Zero) CryptDestroyKey(hKey);
            if (hProv != IntPtr.Zero) CryptReleaseContext(hProv, 0u);
            if (withHashes)
                WriteXmlElement(fs, "EncDecFileMD5Hash", ComFunction.HashString(File.ReadAllBytes(strFileName)) + "@n@" + ComFunction.HashString(strSK));
            WriteUtf8Text(fs, "</EncFile>");
            fs.Close();
            return encName;
        }

        /// <summary>
        /// Decrypts the documents of a multi-file package (CreateLastTBFileExt, CreateLastTBFile
        /// with a count): the ciphertext section between the string-table markers 1886 and 2044
        /// holds SrcFileCount base64 bodies joined by FieldSeparator; body i is decrypted with key
        /// i of strSKs into file i of strSourceFile (both lists joined by FieldSeparator).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool DecryptFileEx(string strEncFiles, string strSourceFile, string strSKs, int SrcFileCount, string strVerify)
        {
            try
            {
                string text = File.ReadAllText(strEncFiles, Encoding.UTF8);
                string startMark = StringTable.StringTable.AxCC7KspBA(1886);
                int start = text.IndexOf(startMark);
                int end = start < 0 ? -1 : text.IndexOf(StringTable.StringTable.AxCC7KspBA(2044), start + startMark.Length);
                if (start < 0 || end < 0)
                    return false;
                string[] bodies = text.Substring(start + startMark.Length, end - start - startMark.Length).Split(new[] { FieldSeparator }, StringSplitOptions.None);
                string[] files = strSourceFile.Split(new[] { FieldSeparator }, StringSplitOptions.None);
                string[] keys = strSKs.Split(new[] { FieldSeparator }, StringSplitOptions.None);
                if (bodies.Length < SrcFileCount || files.Length < SrcFileCount || keys.Length < SrcFileCount)
                    return false;

                IntPtr hProv = AcquireProvider();
                for (int i = 0; i < SrcFileCount; i++)
                {
                    // The writers hash the key in a zero-filled 128-byte buffer.
                    byte[] bKey = new byte[128];
                    for (int j = 0; j < keys[i].Length && j < 128; j++)
                        bKey[j] = (byte)keys[i][j];
                    IntPtr hKey = DeriveKey(hProv, bKey);
                    if (hKey == IntPtr.Zero)
                    {
                        CryptReleaseContext(hProv, 0u);
                        return false;
                    }
                    byte[] data = Convert.FromBase64String(bodies[i]);
                    int len = data.Length;
                    CryptDecrypt(hKey, IntPtr.Zero, true, 0, data, ref len);
                    CryptDestroyKey(hKey);
                    using (FileStream output = File.Open(files[i], FileMode.Create, FileAccess.Write))
                    {
                        output.Write(data, 0, len);
                    }
                }
                if (hProv != IntPtr.Zero) CryptReleaseContext(hProv, 0u);
                return true;
            }
            catch (Exception ex)
            {
                WriteWebLog(ex.Message + ex.StackTrace);
                return false;
            }
        }

        #endregion
    }
}

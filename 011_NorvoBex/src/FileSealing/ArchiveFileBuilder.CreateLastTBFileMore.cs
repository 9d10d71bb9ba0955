/*
 * Builds a sealed archive file from a plaintext file. A random 128-character session key encrypts
 * the plaintext in 768-byte blocks through a native crypto provider. The base64 output goes into
 * an XML-like data file, followed by signature, certificate, wrapped-key and hash elements. The
 * envelope for that session key is chosen by decodeType, and one value hands the whole job to
 * WriteSignedPackage. Once the file is closed, it is checked by comparing certificate subjects and
 * by decrypting the output and verifying its signature. Success is reported as the same message
 * string FileVerify returns on a match.
 */
using System;
using System.IO;
using NorvoBex;
using System.Security.Cryptography;
using System.Web;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace FileSealing
{
    abstract partial class ArchiveFileBuilder : NorvoBex.CABase
    {
        #region  方法
        /// <summary>
        /// Forwards all fourteen arguments to WritePackage unchanged and appends two empty strings
        /// as its last two arguments, returning WritePackage's int result directly.
        /// </summary>
        public int CreateLastTBFile2(string plaintextFilePath, string dataFilepath, string signservercert, string value4, string value5, string value6, string value7, string value8, int value9, string value10, string value11, string value12, string value13, string value14)
        {
            return WritePackage(plaintextFilePath, dataFilepath, signservercert, value4, value5, value6, value7, value8, value9, value10, value11, value12, value13, value14, "", "");
        }
        /// <summary>
        /// 这个方法实际的加密方法，
        /// </summary>
        /// <param name="plaintextFilePath">明文文件地址</param>
        /// <param name="dataFilepath">数据文件地址</param>
        /// <param name="signservercert">签名证书</param>
        /// <param name="decodeType">解码类型</param>
        /// <param name="signPicFile">签章</param>
        /// <param name="personalPicFile">个人用印</param>
        /// <param name="personalPicPassword">个人用印项目</param>
        /// <param name="SKType">对称密钥的类型</param>
        /// <param name="myNewSignServerAgency">加密证书</param>
        /// <param name="tbYear">年</param>
        /// <param name="tbMonth">月</param>
        /// <param name="tbDay">日</param>
        /// <param name="tbHour">时</param>
        public override string CreateLastTBFileMore(string plaintextFilePath, string dataFilepath, string signservercert, int decodeType,
                                          short SKType, string signPicFile, string personalPicFile, string personalPicPassword,
                                          string myNewSignServerAgency, string tbYear, string tbMonth, string tbDay, string tbHour)
        {
            // Any exception thrown anywhere below is caught at the end, logged with its stack
            // trace, and turned into an empty-string return.
            try
            {

                WriteWebLog(m_lang["CreateLastTBFileMore_1"]);
                WriteWebLog(m_lang["CreateLastTBFileMore_2"]);

                // Both paths are required because the plaintext is read twice and the data file is
                // created at dataFilepath.
                if (string.IsNullOrEmpty(plaintextFilePath) || string.IsNullOrEmpty(dataFilepath))
                {
                    return m_lang["CreateLastTBFileMore_3"];
                }
                WriteWebLog(m_lang["CreateLastTBFileMore_41"]);
                // Only 0 and 1 pass this check; SKType is later handed to SignFile and FileVerify,
                // so they only ever see these two values.
                if (SKType < 0 || SKType > 1)
                {
                    return m_lang["CreateLastTBFileMore_4"];
                }
                WriteWebLog(m_lang["CreateLastTBFileMore_5"]);

                String dkey;
                // Each GUID without hyphens is 32 hex digits, so four of them give a 128-character
                // key, which exactly fills the 128-byte hashsk buffer below.
                dkey = System.Guid.NewGuid().ToString().Replace("-", "")
                + System.Guid.NewGuid().ToString().Replace("-", "")
                + System.Guid.NewGuid().ToString().Replace("-", "")
                + System.Guid.NewGuid().ToString().Replace("-", "");

                WriteWebLog(m_lang["CreateLastTBFileMore_6"]);
                // The key's hash is kept and written later inside the combined value element, next
                // to the plaintext hash.
                String realKeyMD5 = NorvoBex.ComFunction.HashStringNew(dkey);

                WriteWebLog(m_lang["CreateLastTBFileMore_7"]);
                // The whole plaintext is loaded only to hash it; encryption below streams the file
                // again in blocks.
                byte[] fileByte = File.ReadAllBytes(plaintextFilePath);
                String plaintextFileMD5 = NorvoBex.ComFunction.HashString(fileByte);

                WriteWebLog(m_lang["CreateLastTBFileMore_8"]);
                string needSignKeyString = "";

                const int SKTYPEPERSYSTEM = -1;
                const int SKTYPEENTERTYPE = 0;
                const int SKTYPEPERORG = 1;
                const int SKTYPEPERPERSON = 2;
                const int SKTYPEAUTO = 3;

                // decodeType selects how dkey is wrapped into needSignKeyString. A value outside
                // -1 to 3 matches no case, leaves the string empty and ends in the check after the
                // switch.
                switch ((short)decodeType)
                {
                    // The session key is wrapped once with signservercert, and no round-trip check
                    // is made.
                    case SKTYPEPERSYSTEM:
                        {
                            WriteWebLog(m_lang["CreateLastTBFileMore_10"]);
                            needSignKeyString = GetEncryptSK(dkey, signservercert);
                            break;
                        }

                    case SKTYPEENTERTYPE:
                        {
                            // This value skips everything below, so none of the encryption,
                            // element writing or verification in this method runs for it.
                            return WriteSignedPackage(plaintextFilePath, dataFilepath, signservercert, SKType, signPicFile, personalPicFile, personalPicPassword, myNewSignServerAgency, tbYear, tbDay, tbMonth);
                        }

                    case SKTYPEPERORG:
                        {
                            WriteWebLog(m_lang["CreateLastTBFileMore_11"]);
                            // After wrapping with an empty certificate, the result must unwrap
                            // back to dkey before it is accepted.
                            needSignKeyString = GetEncryptSK(dkey, "");
                            WriteWebLog(m_lang["CreateLastTBFileMore_12"]);
                            var decryptTemp = GetDecryptSK(needSignKeyString);
                            if (decryptTemp != dkey)
                            {
                                WriteWebLog(m_lang["CreateLastTBFileMore_21"]);
                                return m_lang["CreateLastTBFileMore_13"];
                            }

                            break;
                        }

                    case SKTYPEPERPERSON:
                        {
                            WriteWebLog(m_lang["CreateLastTBFileMore_11"]);
                            WriteWebLog("myNewSignServerAgency" + signservercert);
                            // Two layers are used here: first with signservercert, then that
                            // result again with null. The round trip is therefore checked against
                            // the first layer, dkey_Temp, not against dkey itself.
                            string dkey_Temp = needSignKeyString = GetEncryptSK(dkey, signservercert);
                            WriteWebLog("needSignKeyString" + needSignKeyString);
                            needSignKeyString = GetEncryptSK(needSignKeyString, null);
                            WriteWebLog("encryptSK:" + needSignKeyString);
                            WriteWebLog(m_lang["CreateLastTBFileMore_12"]);
                            string decryptDKey = GetDecryptSK(needSignKeyString);
                            WriteWebLog("decryptDKey:" + decryptDKey);
                            if (decryptDKey != dkey_Temp)
                            {
                                WriteWebLog(m_lang["CreateLastTBFileMore_21"]);
                                return m_lang["CreateLastTBFileMore_14"];
                            }

                            break;
                        }

                    case SKTYPEAUTO:
                        {
                            WriteWebLog(m_lang["CreateLastTBFileMore_11"]);
                            // The inner layer, made with null, is checked against dkey first, and
                            // only then wrapped again with signservercert. The order is the
                            // reverse of the per-person case.
                            string dkey_Temp = needSignKeyString = GetEncryptSK(dkey, null);
                            WriteWebLog(m_lang["CreateLastTBFileMore_12"]);
                            string decryptDKey = GetDecryptSK(needSignKeyString);
                            if (decryptDKey != dkey)
                            {
                                WriteWebLog(m_lang["CreateLastTBFileMore_21"]);
                                return m_lang["CreateLastTBFileMore_15"];
                            }

                            WriteWebLog(m_lang["CreateLastTBFileMore_10"] + signservercert);
                            needSignKeyString = GetEncryptSK(needSignKeyString, signservercert);

                            break;
                        }

                }

                // An empty wrapped key here means an unmatched decodeType or an empty wrapping
                // result, and the method stops before any file is touched.
                if (string.IsNullOrEmpty(needSignKeyString))
                {
                    WriteWebLog(m_lang["CreateLastTBFileMore_16"]);
                    return m_lang["CreateLastTBFileMore_17"];
                }

                string dkeyHex = string.Format("@");
                WriteWebLog(dkeyHex);
                dkeyHex = string.Format("$$&&2");
                WriteWebLog(dkeyHex);
                // An existing data file is removed first; if deletion throws, the method returns
                // without creating any output.
                if (File.Exists(dataFilepath))
                {
                    WriteWebLog(m_lang["CreateLastTBFileMore_18"]);
                    try
                    {
                        File.Delete(dataFilepath);
                    }
                    catch (Exception e)
                    {
                        WriteWebLog(m_lang["CreateLastTBFileMore_19"]);
                        WriteWebLog(m_lang["CreateLastTBFileMore_20"] + e.Message);
                        return m_lang["CreateLastTBFileMore_5"];
                    }
                }

                // The ".pdf" companion file receives exactly the same base64 body as the data
                // file. It exists only so that this body can be hashed on its own later.
                string dataFileTempPath = dataFilepath + ".pdf";
                FileStream objStream = File.Open(dataFilepath, FileMode.Create, FileAccess.Write);
                FileStream twoStream = File.Open(dataFileTempPath, FileMode.Create, FileAccess.Write);

                WriteWebLog(m_lang["CreateLastTBFileMore_22"]);
                // Header text is written before the encrypted body; element names and wrapper text
                // come from m_lang, so the layout depends on those entries.
                WriteUtf8Text(objStream, m_lang["CreateLastTBFileMore_23"]);
                WriteUtf8Text(objStream, m_lang["CreateLastTBFileMore_24"]);

                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_25"], signPicFile);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_26"], personalPicFile);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_27"], GetCertSN());
                WriteWebLog(m_lang["CreateLastTBFileMore_28"]);

                // The text written here opens the section that the base64 body fills until the
                // closing text written after the loop.
                WriteUtf8Text(objStream, m_lang["CreateLastTBFileMore_29"]);
                IntPtr phCryptProv = new IntPtr();
                WriteWebLog(m_lang["CreateLastTBFileMore_30"]);
                // Each call is tried with the next flag combination only when the previous one
                // returns false. The result of the final call is not checked.
                if (!HYEN3iAUY(ref phCryptProv, null, null, PrimaryProviderType, 0u))
                {
                    if (!HYEN3iAUY(ref phCryptProv, null, null, PrimaryProviderType, AesProviderType))
                    {
                        if (!HYEN3iAUY(ref phCryptProv, null, null, PrimaryProviderType, ContextFlagsTwo))
                        {
                            if (!HYEN3iAUY(ref phCryptProv, null, null, PrimaryProviderType, ProviderFlags))
                            {
                                HYEN3iAUY(ref phCryptProv, null, null, FallbackProviderType, ProviderFlags);
                            }
                        }
                    }
                }

                WriteWebLog(m_lang["CreateLastTBFileMore_31"]);
                IntPtr hashKey = IntPtr.Zero; //将用于存储哈希对象的句柄
                IntPtr OuthKey = IntPtr.Zero;//将用于存储加密密钥的句柄

                //创建哈希对象
                CryptCreateHash(phCryptProv, HashAlgorithmId, 0, 0, ref hashKey);
                // Each character of dkey is a hex digit, so casting it to a byte keeps it
                // unchanged. With 128 characters every slot is filled, and the derived key depends
                // only on dkey.
                byte[] hashsk = new byte[128];
                for (int i = 0; i < dkey.Length; i++)
                {
                    hashsk[i] = (byte)dkey[i];
                }

                CryptHashData(hashKey, hashsk, (uint)hashsk.Length, 0);
                CryptDeriveKey(phCryptProv, KeyAlgorithmId, hashKey, 0, ref OuthKey);
                //销毁哈希对象//----BEGIN
                CryptDestroyHash(hashKey);
                //销毁哈希对象//----END

                int olen = 777;
                // Reads take 768 bytes at a time while the buffer holds 777, leaving 9 spare bytes
                // that CryptEncrypt may use on the final call.
                byte[] pdf_data2 = new byte[olen];//当太小的时候就会报错
                byte[] base64Data = new byte[1200];
                int sslen = 0;
                int readLen = 0;//
                // The file length decides which block is the final one, because the loop compares
                // the running total against it.
                long lensource = new System.IO.FileInfo(plaintextFilePath).Length;
                FileStream stmsource = File.Open(plaintextFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                // For an empty plaintext the first Read returns 0, so the loop exits at once and
                // no final CryptEncrypt call or body output is made.
                while (true)
                {
                    sslen = stmsource.Read(pdf_data2, 0, 768);//这里olen的取值不一样就会出现CrtptEncript失败的实时，所以基本上不同的方法，应该能够分开
                    if (0 == sslen)
                    {
                        break;
                    }
                    readLen += sslen;
                    bool encOk;
                    // The final flag is passed once readLen reaches the file length. For example,
                    // a 1,000-byte file gives 768 bytes with false and then 232 with true.
                    if (readLen < lensource)
                        encOk = CryptEncrypt(OuthKey, (IntPtr)0, false, 0, pdf_data2, ref sslen, olen);
                    else
                        encOk = CryptEncrypt(OuthKey, (IntPtr)0, true, 0, pdf_data2, ref sslen, olen);
                    // On failure every open stream is closed, both output files are deleted and
                    // the key and provider are released. The return is an empty string rather than
                    // a message.
                    if (!encOk)
                    {
                        WriteWebLog(m_lang["CreateLastTBFileMore_21"]);
                        stmsource.Close();
                        twoStream.Close();
                        objStream.Close();
                        File.Delete(dataFilepath);
                        File.Delete(dataFileTempPath);
                        if (OuthKey != IntPtr.Zero) CryptDestroyKey(OuthKey);
                        if (phCryptProv != IntPtr.Zero) CryptReleaseContext(phCryptProv, 0);
                        return "";
                    }

                    // The return value is used as the number of bytes placed in base64Data. Both
                    // outputs then get exactly that many bytes.
                    sslen = NorvoBex.ComFunction.Base64Enc(pdf_data2, base64Data, sslen);
                    objStream.Write(base64Data, 0, sslen);
                    twoStream.Write(base64Data, 0, sslen);
                }
                // twoStream must be closed here so that HashFile can read it further down;
                // objStream stays open for the trailing elements.
                stmsource.Close();
                twoStream.Close();
                if (OuthKey != IntPtr.Zero) CryptDestroyKey(OuthKey); //将用于存储加密密钥的句柄
                if (phCryptProv != IntPtr.Zero) CryptReleaseContext(phCryptProv, 0);

                // This text closes the body section opened before the encryption loop.
                WriteUtf8Text(objStream, m_lang["CreateLastTBFileMore_34"]);


                WriteWebLog(m_lang["CreateLastTBFileMore_35"]);
                // The signature covers the original plaintext, not the encrypted body; its hash is
                // written next to it.
                string dataFileSignValue = SignFile(plaintextFilePath, SKType);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_37"], dataFileSignValue);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_38"], NorvoBex.ComFunction.HashString(dataFileSignValue));
                string signCert = NorvoBex.ComFunction.GetCertContent(signservercert);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_40"], signCert);
                // enCryptCert and contextCert are written here and kept for the client-file check
                // and the subject comparison that follow closing.
                string enCryptCert = GetCertEncrypt();
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_41"], enCryptCert);
                string contextCert = GetCertConext();
                WriteXmlElement(objStream, "ContextCert", contextCert);
                // The wrapped session key and its hash are stored so a reader can recover dkey
                // through the matching GetDecryptSK envelope.
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_43"], needSignKeyString);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_44"], NorvoBex.ComFunction.HashString(needSignKeyString));

                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_45"], personalPicPassword);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_46"], myNewSignServerAgency);

                string similarServer;
                similarServer = GetCertUnitName();

                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_59"], similarServer);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_89"], tbHour);

                // This one timestamp string is the prefix of all three hashes below: with the
                // machine key, with tbYear, and with tbDay plus tbMonth.
                string yyyyMMddHHmmss = Convert.ToString(DateTime.Now.ToString("yyyyMMddHHmmss"));
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_49"], yyyyMMddHHmmss);
                string currentMachineKey;
                // GetCurrentMachineKey is called twice: the element holds the second call's value,
                // while the hash below uses the first.
                currentMachineKey = GetCurrentMachineKey();
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_53"], GetCurrentMachineKey());
                currentMachineKey = yyyyMMddHHmmss + currentMachineKey;
                currentMachineKey = NorvoBex.ComFunction.HashString(currentMachineKey);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_55"], currentMachineKey);

                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_56"], tbYear);
                currentMachineKey = yyyyMMddHHmmss + tbYear;
                currentMachineKey = NorvoBex.ComFunction.HashString(currentMachineKey);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_57"], currentMachineKey);

                // The session-key hash and the plaintext hash are joined by a separator taken from
                // m_lang.
                string dataValue = realKeyMD5 + m_lang["CreateLastTBFileMore_90"] + plaintextFileMD5;

                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_58"], dataValue);

                // The companion file is hashed after closing and then deleted, so only its hash of
                // the base64 body stays in the output.
                string tempFileHash = HashFile(dataFileTempPath);
                File.Delete(dataFileTempPath);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_47"], tempFileHash);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_48"], "UTF-8");

                const string keyValue = "AlvorioCode";
                // The temp-file hash, signature, password, agency and unit name are joined with
                // one separator, the constant suffix is appended, and the result is encrypted with
                // a key string taken from m_lang.
                string signAndSysPW = tempFileHash + m_lang["CreateLastTBFileMore_91"] + dataFileSignValue + m_lang["CreateLastTBFileMore_91"] + personalPicPassword + m_lang["CreateLastTBFileMore_91"] + myNewSignServerAgency + m_lang["CreateLastTBFileMore_91"] + similarServer + keyValue;
                string strData = EncryptStr(m_lang["CreateLastTBFileMore_92"], signAndSysPW);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_60"], strData);

                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_63"], tbDay);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_64"], tbMonth);

                // tbDay is joined before tbMonth in this hash, the same order the two elements are
                // written just above.
                currentMachineKey = yyyyMMddHHmmss + tbDay + tbMonth;
                currentMachineKey = NorvoBex.ComFunction.HashString(currentMachineKey);
                WriteXmlElement(objStream, m_lang["CreateLastTBFileMore_65"], currentMachineKey);

                WriteUtf8Text(objStream, m_lang["CreateLastTBFileMore_66"]);


                // The data file must be complete and closed here, because the checks below reopen
                // it through DecryptFile.
                objStream.Flush();
                objStream.Close();

                WriteWebLog(m_lang["CreateLastTBFileMore_67"]);

                WriteWebLog(m_lang["CreateLastTBFileMore_68"]);
                try
                {
                    string validateClientPath = System.Windows.Forms.Application.StartupPath + "\\epointca.client.txt"; //获取文件的存储目录
                    WriteWebLog(m_lang["CreateLastTBFileMore_70"] + validateClientPath);

                    // When the client text file is present, its whole contents must equal the
                    // encryption certificate string exactly. When it is absent, the check is
                    // skipped and only logged.
                    if (File.Exists(validateClientPath))//如果文件客户端版本写入文件存在 则对比版本 //不存在的话 就跳过
                    {
                        WriteWebLog(m_lang["CreateLastTBFileMore_71"]);
                        string AxdValidateClientVersion = File.ReadAllText(validateClientPath);

                        if (enCryptCert != AxdValidateClientVersion)
                        {
                            WriteWebLog(m_lang["CreateLastTBFileMore_72"]);
                            // This return and the later failure returns leave the finished data
                            // file on disk; only the encryption failure path deletes it.
                            return m_lang["CreateLastTBFileMore_73"];
                        }
                    }
                    else
                    {
                        WriteWebLog(m_lang["CreateLastTBFileMore_93"]);
                    }

                }
                catch (Exception E)
                {
                    WriteWebLog(m_lang["CreateLastTBFileMore_94"]);
                    WriteWebLog(m_lang["CreateLastTBFileMore_74"] + E.Message + m_lang["CreateLastTBFileMore_75"] + E.StackTrace);
                    return m_lang["CreateLastTBFileMore_76"];
                }


                WriteWebLog(m_lang["CreateLastTBFileMore_77"]);
                string signCertTemp = contextCert;

                string encryptCertTemp = enCryptCert;

                string certDnSignTemp = "";
                string certDnEncryptTemp = "";
                try
                {
                    WriteWebLog(m_lang["CreateLastTBFileMore_78"] + signCertTemp);
                    // Both certificate strings are turned into bytes with the system default
                    // encoding and parsed as X509 certificates. A parse failure returns the
                    // message from the catch below.
                    byte[] resultCertificateBuffer = System.Text.Encoding.Default.GetBytes(signCertTemp);
                    X509Certificate2 signCert2 = new X509Certificate2(resultCertificateBuffer);
                    certDnSignTemp = signCert2.Subject;

                    byte[] resultCertificateBufferTwo = System.Text.Encoding.Default.GetBytes(encryptCertTemp);
                    X509Certificate2 encryptCert2 = new X509Certificate2(resultCertificateBufferTwo);
                    certDnEncryptTemp = encryptCert2.Subject;

                    // The context certificate and the encryption certificate must have identical
                    // Subject strings.
                    if (certDnSignTemp != certDnEncryptTemp)
                    {
                        WriteWebLog(m_lang["CreateLastTBFileMore_79"]);
                        return m_lang["CreateLastTBFileMore_80"];
                    }
                }
                catch (Exception E)
                {
                    //这个异常应该不上抛，不是业务上的异常
                    WriteWebLog(m_lang["CreateLastTBFileMore_81"] + E.Message + m_lang["CreateLastTBFileMore_75"] + E.StackTrace);
                    return m_lang["CreateLastTBFileMore_82"];
                }
                WriteWebLog(m_lang["CreateLastTBFileMore_83"]);



                string desFile = dataFilepath + ".epdata";
                // The output is decrypted with the same dkey into a ".epdata" file. The decrypted
                // content is then verified against the signature made from the plaintext.
                if (DecryptFile(dataFilepath, desFile, dkey, (string)null))
                {
                    WriteWebLog(m_lang["CreateLastTBFileMore_84"]);
                    string verify = FileVerify(desFile, signCertTemp, dataFileSignValue, SKType, null, 0, 1);
                    // Only an exact match with the success message counts, and that same string is
                    // returned to the caller.
                    if (verify == m_lang["CreateLastTBFileMore_85"])
                    {
                        File.Delete(desFile);
                        string ffgfgfg = m_lang["CreateLastTBFileMore_86"];
                        WriteWebLog(ffgfgfg);
                        WriteWebLog(m_lang["CreateLastTBFileMore_87"]);
                        return m_lang["CreateLastTBFileMore_85"];
                    }
                }

                // A failed decryption or a non-matching verification deletes the decrypted file,
                // logs, and falls through to the empty-string return.
                File.Delete(desFile);

                WriteWebLog(m_lang["CreateLastTBFileMore_21"]);

            }
            catch (Exception e)
            {
                WriteWebLog(m_lang["CreateLastTBFileMore_88"] + e.StackTrace + e.ToString());
            }

            // An empty string means failure from verification or from an exception; other failures
            // return a message from m_lang.
            return "";
        }

        #endregion


    }
}

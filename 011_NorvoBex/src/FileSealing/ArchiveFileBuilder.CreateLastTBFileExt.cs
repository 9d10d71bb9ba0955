/*
 * Seals a set of documents into one output file and then proves that the result can be read back.
 * CreateLastTBFileExt splits the document list and makes a random key string for each document,
 * which it wraps according to encryptMode. It then writes a text header, each document encrypted
 * chunk by chunk with a key derived from its key string, the per-document signatures, certificate
 * data, the wrapped keys and several hashes. A side file next to the output collects the same
 * encrypted text so that its hash can be stored, and is deleted afterwards. Last, the output is
 * decrypted into temporary files with the plain key strings, and each file is verified against its
 * signature; ReleaseSealResources closes the streams and provider handle on early exits.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using NorvoBex;

namespace FileSealing
{
    internal abstract partial class ArchiveFileBuilder : NorvoBex.CABase
    {
        #region 创建最后一步的文件
        /// <summary>
        /// 创建电子标书
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string CreateLastTBFileExt(
            string filePaths,
            int fileCount,
            string outputPath,
            string encryptCertPath,
            string reserved,
            string otherCertPaths,
            int otherCertCount,
            int encryptMode,
            int signMode,
            string tenderInfo,
            string projectInfo,
            string orgCode,
            string userId,
            string verifyInfo,
            string signInfo)
        {
            // Builds the sealed bid file at outputPath from the documents listed in filePaths,
            // then decrypts and verifies it. Every failure path returns a string from the string
            // table; the success string is returned only after decryption and verification of every
            // document pass.
            string strInfo;
            // Any exception raised inside this block is logged by the catch below and becomes the
            // general failure string at the end. This covers file reads, array sizing with a
            // negative fileCount and the crypto calls.
            try
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(4724));
                //参数校验
                if (string.IsNullOrEmpty(filePaths) || string.IsNullOrEmpty(outputPath))
                {
                    return StringTable.StringTable.AxCC7KspBA(4756);
                }
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(4772));
                // signMode is later cast to short and passed to SignFile and FileVerify, so only 0
                // and 1 get past this point.
                if (signMode < 0 || signMode > 1)
                {
                    return StringTable.StringTable.AxCC7KspBA(4816);
                }
                //处理多文件传输
                string[] tFilepath = new string[fileCount];
                var Temp = filePaths;
                // Splits filePaths into exactly fileCount entries. A separator counts only when
                // found after position 0. When none remains, the rest of the string fills the slot
                // and stays unchanged, so "a", separator, "b" with fileCount 3 gives a, b, b.
                // Entries beyond fileCount are ignored.
                for (int i = 0; i < fileCount; i++)
                {
                    int index = Temp.IndexOf(FieldSeparator);
                    if (index > 0)
                    {
                        string temp = Temp.Substring(0, index);
                        tFilepath[i] = temp;
                        Temp = Temp.Substring(index + FieldSeparator.Length);
                    }
                    else
                    {
                        tFilepath[i] = Temp;
                    }
                }
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(4832));
                string[] pwd = new string[fileCount];
                string[] enPWD = new string[fileCount];
                // Holds one wrapped key per document and other certificate, filled only in modes 4
                // to 6. It is sized with otherCertCount as passed in, before the loop below may
                // lower it.
                string[,] lbPWD = new string[fileCount, otherCertCount];
                string PWD = "";
                string pwdHash = "";
                string fileHash = "";
                string lstrPWD = "";
                // For each document the loop makes the key string, records its hashes and wraps
                // it. pwd keeps the plain string for the read-back test at the end, and enPWD
                // keeps the wrapped form that goes into the output.
                for (int i = 0; i < fileCount; i++)
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(692));
                    // The key string is four fresh GUID strings joined together, each with the
                    // string-table value 122 removed. Its characters are later copied one per byte
                    // into a 128-byte buffer, so it must stay within 128 characters or that copy
                    // throws.
                    PWD = System.Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(122), "") + System.Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(122), "")
                        + System.Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(122), "") + System.Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(122), "");

                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(614));
                    // pwdHash and fileHash gather one value per document, joined by FieldSeparator
                    // in document order.
                    pwdHash += (i > 0 ? FieldSeparator : "") + ComFunction.HashStringNew(PWD);
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(638));
                    // The whole document is read here only to hash it; the encryption pass further
                    // down opens it again as a stream.
                    Byte[] buf = File.ReadAllBytes(tFilepath[i]);
                    fileHash += (i > 0 ? FieldSeparator : "") + ComFunction.HashString(buf);
                    string password = "";
                    // These modes differ only in which paths GetEncryptSK wraps with, and in what
                    // order. Mode -1 uses encryptCertPath once; 1 uses an empty path; 2 uses
                    // encryptCertPath then empty; 3 uses otherCertPaths, encryptCertPath, then
                    // empty. Mode 0 and any value outside -1 to 6 leave password empty, which the
                    // check after this chain turns into a failure return.
                    if (encryptMode == -1)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(4862));
                        password = GetEncryptSK(PWD, encryptCertPath);
                    }
                    else if (encryptMode == 0)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(4118));
                    }
                    else if (encryptMode == 1)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(4890));
                        password = GetEncryptSK(PWD, "");
                    }
                    else if (encryptMode == 2)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(4916));
                        password = GetEncryptSK(PWD, encryptCertPath);
                        password = GetEncryptSK(password, "");
                    }
                    else if (encryptMode == 3)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(4976));
                        password = GetEncryptSK(PWD, otherCertPaths);
                        password = GetEncryptSK(password, encryptCertPath);
                        password = GetEncryptSK(password, "");
                    }
                    else if (encryptMode == 4 || encryptMode == 5 || encryptMode == 6)
                    {
                        // Modes 4 to 6 need at least one other certificate. Without one no wrapped
                        // key can be produced, so the build stops here.
                        if (string.IsNullOrEmpty(otherCertPaths) || otherCertCount <= 0)
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(5232) + encryptMode);
                            return StringTable.StringTable.AxCC7KspBA(5288);
                        }
                        if (!string.IsNullOrEmpty(otherCertPaths) && otherCertCount > 0)
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(5062) + encryptMode);
                            string[] lstrpath = new string[otherCertCount];
                            string tempstr = otherCertPaths;
                            string allPWD = "";
                            for (int j = 0; j < otherCertCount; j++)
                            {
                                // otherCertPaths is split like filePaths but on DiD4Adveq, and a
                                // separator at position 0 is again not taken.
                                int index = tempstr.IndexOf(DiD4Adveq);
                                if (index > 0)
                                {
                                    lstrpath[j] = tempstr.Substring(0, index);
                                    tempstr = tempstr.Substring(index + DiD4Adveq.Length);
                                }
                                else
                                {
                                    lstrpath[j] = tempstr;
                                }
                                WriteWebLog(StringTable.StringTable.AxCC7KspBA(5110) + lstrpath[j]);
                                // Each other certificate wraps the same key string on its own.
                                // Mode 4 then adds encryptCertPath, mode 5 adds encryptCertPath
                                // and then an empty path, and mode 6 adds only an empty path.
                                lstrPWD = GetEncryptSK(PWD, lstrpath[j]);
                                if (encryptMode == 4)
                                {
                                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(5152) + encryptCertPath);
                                    lstrPWD = GetEncryptSK(lstrPWD, encryptCertPath);
                                }
                                else if (encryptMode == 5)
                                {
                                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(5152) + encryptCertPath);
                                    lstrPWD = GetEncryptSK(lstrPWD, encryptCertPath);
                                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(5188));
                                    lstrPWD = GetEncryptSK(lstrPWD, "");
                                }
                                else if (encryptMode == 6)
                                {
                                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(5208));
                                    lstrPWD = GetEncryptSK(lstrPWD, "");
                                }
                                // allPWD joins this document's wrapped keys with DiD4Adveq, while
                                // lbPWD keeps each one separately for the empty check further
                                // down.
                                allPWD += lstrPWD;
                                if (j != otherCertCount - 1)
                                {
                                    allPWD += DiD4Adveq;
                                }
                                lbPWD[i, j] = lstrPWD;
                                // When no separator was left the list has run out, so
                                // otherCertCount is lowered to the number of paths used. The
                                // lowered count also bounds the check below and the split for
                                // every later document.
                                if (index < 0)
                                {
                                    otherCertCount = j + 1;
                                    break;
                                }
                            }
                            // The wrapped keys of this document, joined below with those of the
                            // other documents.
                            enPWD[i] = allPWD;
                        }
                    }

                    // Every document must end with non-empty wrapped keys: one for the other
                    // modes, or one per other certificate for modes 4 to 6. Any empty one returns
                    // before the output file is touched.
                    if (!(encryptMode == 4 || encryptMode == 5 || encryptMode == 6))
                    {
                        if (string.IsNullOrEmpty(password))
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(5232) + encryptMode + StringTable.StringTable.AxCC7KspBA(5266));
                            return StringTable.StringTable.AxCC7KspBA(5272);
                        }
                        enPWD[i] = password;
                    }
                    else
                    {
                        for (int j = 0; j < otherCertCount; j++)
                        {
                            if (string.IsNullOrEmpty(lbPWD[i, j]))
                            {
                                WriteWebLog(StringTable.StringTable.AxCC7KspBA(5232) + encryptMode);
                                return StringTable.StringTable.AxCC7KspBA(5288);
                            }
                        }
                    }
                    pwd[i] = PWD;
                }
                // The wrapped keys of every document, in document order, are what gets written to
                // the output and hashed.
                lstrPWD = string.Join(FieldSeparator, enPWD);
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(1358));
                // An existing output is removed first. If deletion throws, the method returns the
                // string-table value 5348 before opening any stream.
                if (File.Exists(outputPath))
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(1386));
                    try
                    {
                        File.Delete(outputPath);
                    }
                    catch (Exception exp)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(1412));
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(5304) + exp.Message + StringTable.StringTable.AxCC7KspBA(1444) + exp.StackTrace);
                        return StringTable.StringTable.AxCC7KspBA(5348);
                    }
                }

                long fileLen = 0;
                // The side file is named outputPath plus a string-table suffix. It receives the
                // same encoded ciphertext as the output but no separators or XML text, so its
                // later hash covers only the encrypted documents.
                string _keyPath = outputPath + StringTable.StringTable.AxCC7KspBA(1466);
                FileStream tbcopy = File.Open(outputPath, FileMode.Create, FileAccess.Write);
                FileStream tbkey = File.Open(_keyPath, FileMode.Create, FileAccess.Write);

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(1478));
                // From here the output is written strictly in sequence, and DecryptFileEx and
                // FileVerify read this same file at the end, so the order of these writes is the
                // file layout.
                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(1494));

                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(1578));

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(1710), tenderInfo);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(1740), projectInfo);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(1800), GetCertSN());

                strInfo = string.Format(StringTable.StringTable.AxCC7KspBA(5364), new object[0]);
                WriteWebLog(strInfo);

                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(1886));

                //开始加密处理,加密所有文件
                IntPtr hCSP = IntPtr.Zero;

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(1916));
                // HYEN3iAUY is tried with up to five provider type and flag combinations, stopping
                // at the first that succeeds. hCSP is the handle later passed to
                // CryptReleaseContext. If every attempt leaves it zero, both streams are closed
                // and the general failure string is returned.
                if (!HYEN3iAUY(ref hCSP, null, null, PrimaryProviderType, 0))
                {

                    if (!HYEN3iAUY(ref hCSP, null, null, PrimaryProviderType, AesProviderType))
                    {

                        if (!HYEN3iAUY(ref hCSP, null, null, PrimaryProviderType, ContextFlagsTwo))
                        {

                            if (!HYEN3iAUY(ref hCSP, null, null, PrimaryProviderType, ProviderFlags))
                            {

                                HYEN3iAUY(ref hCSP, null, null, FallbackProviderType, ProviderFlags);

                            }
                        }
                    }
                }
                if (hCSP == IntPtr.Zero)
                {
                    ReleaseSealResources(tbcopy, tbkey, hCSP);
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(1940));
                IntPtr hHash = IntPtr.Zero;
                IntPtr hKey = IntPtr.Zero;
                // Holds one derived key per document, indexed like tFilepath, so document i is
                // encrypted with the key made from its own key string.
                IntPtr[] keys = new IntPtr[fileCount];
                for (int i = 0; i < fileCount; i++)
                {
                    // Resetting here makes the destroy check below see only the hash created in
                    // this pass.
                    hHash = IntPtr.Zero;
                    bool ok = CryptCreateHash(hCSP, HashAlgorithmId, 0, 0, ref hHash);
                    // The key string is copied into a zero-padded 128-byte buffer, one byte per
                    // character keeping only the low 8 bits. All 128 bytes are hashed, padding
                    // included, so the derived key depends on exactly those bytes.
                    byte[] tbPwd = new byte[128];
                    for (int j = 0; j < pwd[i].Length; j++)
                        tbPwd[j] = (byte)pwd[i][j];

                    ok = ok && CryptHashData(hHash, tbPwd, (uint)tbPwd.Length, 0);

                    //调用CryptDeriveKey，创建会话密钥
                    ok = ok && CryptDeriveKey(hCSP, KeyAlgorithmId, hHash, 0, ref hKey);

                    //调用CryptDestroyHash，完成调用销毁哈希对象hHash
                    if (hHash != IntPtr.Zero)
                        CryptDestroyHash(hHash);

                    // Because of the && chain, the first failing call among hash creation, hashing
                    // and derivation skips the rest and ends the method here.
                    if (!ok)
                    {
                        ReleaseSealResources(tbcopy, tbkey, hCSP);
                        return StringTable.StringTable.AxCC7KspBA(4034);
                    }

                    keys[i] = hKey;
                }
                for (int i = 0; i < fileCount; i++)
                {
                    // Documents are separated by FieldSeparator only in the output; the side file
                    // gets the ciphertexts back to back.
                    if (i > 0)
                    {
                        WriteUtf8Text(tbcopy, FieldSeparator);
                    }

                    //操作实际需要加密的文件
                    int KBLen = 777;
                    // The buffer is 777 bytes while each read takes 768, which leaves room for
                    // CryptEncrypt to grow count on the final call, with KBLen passed as the
                    // buffer size. encoded is sized well above the buffer for its encoded form.
                    byte[] Buffer = new byte[KBLen];
                    byte[] encoded = new byte[1200];
                    int count = 0;
                    int fileLen1 = 0;
                    // fileLen is measured before opening, and the file is opened with
                    // FileShare.ReadWrite. The loop ends when fileLen1 reaches this length or a
                    // read returns zero.
                    fileLen = new FileInfo(tFilepath[i]).Length;
                    FileStream fin = File.Open(tFilepath[i], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    do
                    {
                        //每次读取 字节流大小为768
                        count = fin.Read(Buffer, 0, 256 * 3);

                        if (count == 0)  //文件已全部读取，终止此循环
                        {
                            break;
                        }
                        fileLen1 += count;
                        // The final flag is set on the chunk that reaches the measured length. For
                        // a 1000-byte document, the first read of 768 is encrypted as non-final;
                        // the second of 232 brings fileLen1 to 1000 and is final. An empty
                        // document breaks on its first read and adds no text.
                        if (fileLen1 < fileLen)
                            CryptEncrypt(keys[i], IntPtr.Zero, false, 0, Buffer, ref count, KBLen);
                        else
                            CryptEncrypt(keys[i], IntPtr.Zero, true, 0, Buffer, ref count, KBLen);
                        count = ComFunction.Base64Enc(Buffer, encoded, count);
                        tbcopy.Write(encoded, 0, count);
                        tbkey.Write(encoded, 0, count);
                    } while (fileLen1 < fileLen);
                    fin.Close();
                }

                // The side file is closed here so that it is complete when HashFile reads it
                // further down.
                tbkey.Close();

                //释放会话密钥和CSP的一个句柄
                if (hKey != IntPtr.Zero)
                    CryptDestroyKey(hKey);
                if (hCSP != IntPtr.Zero)
                    CryptReleaseContext(hCSP, 0);

                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(2044));

                //开始签名处理
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(2124));
                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(4268));

                // Each document is signed from its plaintext path with the same signMode. The
                // signatures go into the output separated by FieldSeparator, stay in ASigned for
                // verification, and are joined in AlignSigned, whose hash is stored next.
                string[] ASigned = new string[fileCount];
                string AlignSigned = "";

                for (int i = 0; i < fileCount; i++)
                {
                    if (i > 0)
                    {
                        AlignSigned += FieldSeparator;
                        WriteUtf8Text(tbcopy, FieldSeparator);
                    }
                    ASigned[i] = SignFile(tFilepath[i].ToString(), (short)signMode);
                    AlignSigned += ASigned[i];

                    WriteUtf8Text(tbcopy, ASigned[i]);
                }
                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(4314));

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2304), ComFunction.HashString(AlignSigned));

                //写入加密证书
                string certContent = ComFunction.GetCertContent(encryptCertPath);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2356), certContent);

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2398), GetCertEncrypt());

                // certContext is kept because FileVerify uses it again for every decrypted
                // document.
                string certContext = GetCertConext();
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2440), certContext);

                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(4366));
                // The joined wrapped keys from the first loop are written between two fixed texts,
                // and their hash follows as its own element.
                WriteUtf8Text(tbcopy, lstrPWD);
                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(4404));

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2502), ComFunction.HashString(lstrPWD));

                //写入投标方组织代码
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2546), orgCode);

                //写入投标用户ID
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2570), userId);

                //写入投标用户名称
                string unitName = GetCertUnitName();
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2598), unitName);

                //写入生成文件时间
                string createTime = DateTime.Now.ToString(StringTable.StringTable.AxCC7KspBA(2618));
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2660), createTime);

                //写入生成文件机器码
                strInfo = GetCurrentMachineKey();
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2684), strInfo);

                // createTime is prefixed to the machine key here, and to verifyInfo and signInfo
                // below, before each is hashed, so all three hashes depend on the same moment.
                strInfo = createTime + strInfo;
                strInfo = ComFunction.HashString(strInfo);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2708), strInfo);

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2740), verifyInfo);
                strInfo = createTime + verifyInfo;
                strInfo = ComFunction.HashString(strInfo);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2758), strInfo);

                // Joins pwdHash and fileHash with a fixed string-table value, giving every
                // key-string hash and then every document hash, each group in document order.
                strInfo = pwdHash + StringTable.StringTable.AxCC7KspBA(2784) + fileHash;
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2794), strInfo);

                // The side file is hashed and then deleted. Its hash is written as its own element
                // and is also the first part of ev.
                string strEcp = HashFile(_keyPath);
                File.Delete(_keyPath);

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2862), strEcp);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2876), StringTable.StringTable.AxCC7KspBA(2896));

                string ev;
                // ev chains strEcp, the joined signatures, orgCode, userId and unitName with one
                // string-table separator and a closing value. EncryptStr receives it with a fixed
                // string-table value as its first argument.
                ev = strEcp + StringTable.StringTable.AxCC7KspBA(2904) + AlignSigned + StringTable.StringTable.AxCC7KspBA(2904) + orgCode + StringTable.StringTable.AxCC7KspBA(2904) + userId + StringTable.StringTable.AxCC7KspBA(2904) + unitName + StringTable.StringTable.AxCC7KspBA(2910);
                var lstrEnc = EncryptStr(StringTable.StringTable.AxCC7KspBA(2944), ev);

                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2976), lstrEnc);
                // This element's value, and the middle part of the hash below, is the string-table
                // value 4034, the same one the failure paths return.
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(2994), StringTable.StringTable.AxCC7KspBA(4034));
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(3014), signInfo);
                strInfo = createTime + StringTable.StringTable.AxCC7KspBA(4034) + signInfo;
                strInfo = NorvoBex.ComFunction.HashString(strInfo);
                WriteXmlElement(tbcopy, StringTable.StringTable.AxCC7KspBA(3040), strInfo);
                WriteUtf8Text(tbcopy, StringTable.StringTable.AxCC7KspBA(3074));

                tbcopy.Flush();
                // tbcopy was opened without sharing, so it has to be closed before DecryptFileEx
                // opens the same path.
                tbcopy.Close();

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(3096));

                strInfo = string.Format(StringTable.StringTable.AxCC7KspBA(5434), new object[0]);
                WriteWebLog(strInfo);

                string[] tbFile = new string[fileCount];
                string pwdFiles = "";
                string lstrlPWD = "";
                // Builds one temporary path per document from outputPath, the index and a
                // string-table suffix; with fileCount 2 the indexes are 0 and 1. The paths and the
                // plain key strings from pwd are each joined with FieldSeparator, in the same
                // order, for DecryptFileEx.
                for (int i = 0; i < fileCount; i++)
                {
                    string tempFile = outputPath + i + StringTable.StringTable.AxCC7KspBA(3888);
                    tbFile[i] = tempFile;
                    pwdFiles += tempFile;
                    lstrlPWD += pwd[i];
                    if (i != fileCount - 1)
                    {
                        pwdFiles += FieldSeparator;
                        lstrlPWD += FieldSeparator;
                    }
                }
                // DecryptFileEx gets the plain key strings from pwd, not the wrapped keys. A false
                // result skips verification and ends in the failure string.
                if (DecryptFileEx(outputPath, pwdFiles, lstrlPWD, fileCount, null))
                {

                    strInfo = string.Format(StringTable.StringTable.AxCC7KspBA(5472), new object[0]);
                    WriteWebLog(strInfo);

                    string re = "";
                    bool allVerified = true;
                    for (int i = 0; i < fileCount; i++)
                    {
                        // Every document must pass verification for the build to succeed. A
                        // temporary decrypted file is deleted only when its own verification
                        // passes.
                        re = FileVerify(tbFile[i], certContext, ASigned[i].ToString(), (short)signMode, null, 0, 1);
                        if (re == StringTable.StringTable.AxCC7KspBA(3930))
                        {
                            File.Delete(tbFile[i]);
                        }
                        else
                        {
                            allVerified = false;
                        }
                    }

                    // re holds the last document's result. With fileCount 0 the loop never runs
                    // and re stays empty, so the method fails even though allVerified is true.
                    if (allVerified && re == StringTable.StringTable.AxCC7KspBA(3930))
                    {
                        string kstrInfo = StringTable.StringTable.AxCC7KspBA(3936);
                        WriteWebLog(kstrInfo);
                        strInfo = string.Format(StringTable.StringTable.AxCC7KspBA(4634), new object[0]);
                        WriteWebLog(strInfo);

                        return StringTable.StringTable.AxCC7KspBA(3930);
                    }
                }
                // Reached when decryption or any verification failed; the output file is left in
                // place and the general failure string is returned.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(5518));
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(5554));
            }
            catch (Exception ex)
            {
                // The message and stack trace are logged together; execution then reaches the
                // general failure return below.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(3978) + ex.Message + StringTable.StringTable.AxCC7KspBA(1444) + ex.StackTrace);
            }
            return StringTable.StringTable.AxCC7KspBA(4034);
        }

        /// <summary>
        /// Closes both streams and releases the provider handle when it is set. The early returns
        /// that come after the output and side files are opened use it; the files themselves are
        /// not deleted.
        /// </summary>
        private void ReleaseSealResources(FileStream tbcopy, FileStream tbkey, IntPtr hCSP)
        {
            tbcopy.Close();
            tbkey.Close();
            if (hCSP != IntPtr.Zero)
                CryptReleaseContext(hCSP, 0);
        }
        #endregion
    }
}

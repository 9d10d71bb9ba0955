/*
 * Seals one file into an encrypted, signed package. It checks the arguments, makes a random
 * session key, hashes the source file and wraps the key in the way chosen by o. It then writes
 * header fields to the output path e, streams the source through CryptoAPI encryption as base64
 * chunks, and appends the signature, certificates, wrapped key and hash fields. Before success is
 * reported, modes 2 and 3 compare the encryption certificate with a local config file, and every
 * mode except -1 compares two certificate subjects. The package is then decrypted and checked by
 * FileVerify, and only a passing check returns success.
 */
using System;
using System.Web;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Management;
using System.Windows.Forms;
using NorvoBex;

namespace FileSealing
{
    abstract partial class ArchiveFileBuilder : NorvoBex.CABase
    {
        /// <summary>
        /// Status is reported as a returned string rather than an exception: every exception is
        /// caught below and falls through to the generic failure string at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string CreateLastTBFile(String d, String e, String i, int o, Int16 p, String Company, String Department, String City, String Reserved, String Reserved1, String Reserved2, String Reserved3)
        {
            string str;
            string RandomKey;
            string Infohash;
            Stream fs;
            string filehash;
            string encryptsk;
            // old is reused: it first holds the P10 round-trip result and later the contents of
            // the local config file.
            string old;
            string then;
            string dec;
            try
            {
                WriteWebLog(StringTable.StringTable.GetString(410));
                WriteWebLog(StringTable.StringTable.GetString(490));
                WriteWebLog("加密参数：" + d);
                // d is the source opened for reading and e is the output that gets created; both
                // must be non-empty before any work starts.
                if (string.IsNullOrEmpty(d) || string.IsNullOrEmpty(e))
                {
                    return "加密参数错误";
                }
                WriteWebLog("加密参数检查完毕");

                // p selects the signature algorithm and is passed on unchanged to SignFile and
                // FileVerify, so only 0 and 1 are accepted.
                if (p < 0 || p > 1)
                {
                    return "签名算法错误";
                }

                WriteWebLog("模式：");
                // Four GUIDs with dashes removed give 4 × 32 = 128 hex characters, which exactly
                // fills the 128-byte key buffer built later.
                RandomKey = System.Guid.NewGuid().ToString().Replace("-", "") + System.Guid.NewGuid().ToString().Replace("-", "") + System.Guid.NewGuid().ToString().Replace("-", "") + System.Guid.NewGuid().ToString().Replace("-", "");

                WriteWebLog("会话密钥(未加密)：");
                // The hash of the plain session key is kept and later written, joined with the
                // file hash, into one field near the end of the package.
                Infohash = ComFunction.HashStringNew(RandomKey);

                WriteWebLog("开始计算文件哈希");
                // The source is hashed in full and closed here, before it is opened again with
                // sharing for the encryption pass.
                fs = new FileStream(d, FileMode.Open, FileAccess.Read);
                filehash = ComFunction.HashString(fs);
                fs.Close();
                UpdateProgressBar("文件哈希完毕", 5);
                WriteWebLog("文件哈希：");

                // Starts empty, so a mode value outside -1 to 3 leaves it empty and is rejected at
                // the check after the mode branches.
                encryptsk = "";
                WriteWebLog("加密模式：" + o);
                if (o == -1)
                {
                    WriteWebLog("默认模式");
                    encryptsk = GetEncryptSK(RandomKey, i);
                }
                else if (o == 0)
                {
                    // Mode 0 hands the whole job to WriteSignedPackage and returns its result, so
                    // nothing below runs for it.
                    return WriteSignedPackage(d, e, i, p, Company, Department, City, Reserved, Reserved1, Reserved3, Reserved2);
                }
                else if (o == 1)
                {
                    WriteWebLog("P10模式");
                    // In P10 mode the key is wrapped with an empty second argument, then unwrapped
                    // again; the package is refused unless the round trip returns the original
                    // key.
                    encryptsk = GetEncryptSK(RandomKey, "");
                    WriteWebLog("P10密钥加密完毕:");
                    old = GetDecryptSK(encryptsk);
                    if (old != RandomKey)
                    {
                        WriteWebLog("解密后的sk不一致");
                        return "服务端未找到配置文件";
                    }
                }
                else if (o == 2)
                {
                    WriteWebLog("双重模式");
                    // Double mode wraps twice: str keeps the inner layer, and only the outer layer
                    // is round-trip checked, against str rather than the original key.
                    str = encryptsk = GetEncryptSK(RandomKey, i);
                    encryptsk = GetEncryptSK(encryptsk, null);
                    WriteWebLog("双重加密密钥加密完毕:");
                    then = GetDecryptSK(encryptsk);
                    if (then != str)
                    {
                        WriteWebLog("解密后的sk不一致");
                        return "服务端未找到配置文件";
                    }

                }
                else if (o == 3)
                {
                    WriteWebLog("单向双模模式");
                    // Mode 3 first wraps with null and checks that unwrapping gives back the
                    // original key, then wraps that result again with i.
                    str = encryptsk = GetEncryptSK(RandomKey, null);
                    WriteWebLog("密钥加密完毕:");
                    dec = GetDecryptSK(str);
                    if (dec != RandomKey)
                    {
                        WriteWebLog("解密后的sk不一致");
                        return "验证失败，域名已被修改";
                    }
                    encryptsk = GetEncryptSK(encryptsk, i);
                }

                if (string.IsNullOrEmpty(encryptsk))
                {
                    WriteWebLog("会话密钥获取失败");
                    return "服务端未找到配置文件";
                }
                UpdateProgressBar("密钥加密完毕", 10);
                string enstr = string.Format("C#开始AES加密");
                WriteWebLog(enstr);
                enstr = string.Format("C#开始AES加密");
                WriteWebLog(enstr);
                // Delete the file if it exists. 

                if (System.IO.File.Exists(e))
                {
                    WriteWebLog("删除原密文");
                    try
                    {
                        System.IO.File.Delete(e);
                    }
                    catch (Exception ex)
                    {
                        WriteWebLog("删除原密文失败");
                        WriteWebLog("删除原密文失败:" + ex.Message + "错误堆栈:" + ex.StackTrace);
                        return "文件被锁定,加密失败";

                    }
                }


                // The temporary file gets exactly the same base64 ciphertext chunks as the
                // package, so its later hash covers only the encrypted body.
                string tempsignfile = e + ".11111111111111111111";
                // Every later write appends to this stream, so the order of the WriteXmlElement
                // calls fixes the layout of the package.
                FileStream fs2 = File.Open(e, FileMode.Create, FileAccess.Write);
                FileStream fs22 = File.Open(tempsignfile, FileMode.Create, FileAccess.Write);

                WriteWebLog("文件打开完毕");

                //明文算法标识
                WriteUtf8Text(fs2, StringTable.StringTable.GetString(1494));
                WriteUtf8Text(fs2, "SHA256-RSA");

                //单位名称
                WriteXmlElement(fs2, StringTable.StringTable.GetString(1710), Company);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(1740), Department);

                WriteWebLog("机构代码：");
                WriteXmlElement(fs2, StringTable.StringTable.GetString(1800), GetCertSN());

                enstr = string.Format("签名证书：");
                WriteWebLog(enstr);

                WriteUtf8Text(fs2, "");

                IntPtr hProv = IntPtr.Zero;
                WriteWebLog("开始加密文件");
                // Tries several context flag combinations in turn and finally a fallback provider
                // type. If all of them fail, hProv stays zero and the package is not written.
                if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, 0u))
                {
                    if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, AesProviderType))
                    {
                        if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, ContextFlagsTwo))
                        {
                            if (!CryptAcquireContext(ref hProv, null, null, PrimaryProviderType, ProviderFlags))
                            {
                                CryptAcquireContext(ref hProv, null, null, FallbackProviderType, ProviderFlags);
                            }
                        }
                    }
                }
                // A zero handle means every acquire attempt failed, so both open streams are
                // closed and the temporary file is removed.
                if (hProv == IntPtr.Zero)
                {
                    WriteWebLog("加密上下文获取失败");
                    fs2.Close();
                    fs22.Close();
                    File.Delete(tempsignfile);
                    return "生成文件失败";
                }
                WriteWebLog(StringTable.StringTable.GetString(1940));

                IntPtr hHash = IntPtr.Zero;
                IntPtr hKey = IntPtr.Zero;
                // The session key is not used directly: its bytes are hashed and CryptDeriveKey
                // turns that hash into the cipher key, so the same RandomKey must be supplied to
                // decrypt.
                CryptCreateHash(hProv, HashAlgorithmId, 0u, 0u, ref hHash);
                byte[] bKey = new byte[128];
                // Each hex character is cast to its single byte value; because the key is 128
                // characters long, every byte of the buffer is set.
                for (int i2 = 0; i2 < RandomKey.Length; i2++)
                {
                    bKey[i2] = (byte)RandomKey[i2];
                }
                CryptHashData(hHash, bKey, (uint)bKey.Length, 0u);
                CryptDeriveKey(hProv, KeyAlgorithmId, hHash, 0u, ref hKey);
                CryptDestroyHash(hHash);
                // A failed derivation leaves hKey at zero; the context is released and the partly
                // written outputs are abandoned.
                if (hKey == IntPtr.Zero)
                {
                    WriteWebLog("密钥派生失败");
                    CryptReleaseContext(hProv, 0u);
                    fs2.Close();
                    fs22.Close();
                    File.Delete(tempsignfile);
                    return "生成文件失败";
                }

                // 768 bytes are read into a 777-byte buffer, so the final CryptEncrypt call may
                // grow lenout up to the 777-byte length it is given. At most 777 bytes encode to 4
                // × 259 = 1036 base64 characters, which fits in the 1200-byte output buffer.
                int buflen = 777;
                byte[] Buffer = new byte[buflen];
                byte[] Bufferout = new byte[1200];
                int lenout = 0;
                int readlen = 0;
                long totallen = new FileInfo(d).Length;
                UpdateProgressBar("读取原文件", 20);
                FileStream fssource = File.Open(d, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                int progreidx = 0;
                do
                {
                    lenout = fssource.Read(Buffer, 0, 768);
                    if (lenout == 0)
                        break;
                    readlen += lenout;
                    // The final flag is set on the chunk that brings readlen up to the file
                    // length. For example, a 1000-byte file is sent as 768 bytes not final, then
                    // 232 bytes final. An empty file reads 0 at once, and the loop ends with no
                    // chunk written.
                    if (readlen < totallen)
                        CryptEncrypt(hKey, IntPtr.Zero, false, 0, Buffer, ref lenout, buflen);
                    else
                        CryptEncrypt(hKey, IntPtr.Zero, true, 0, Buffer, ref lenout, buflen);
                    // Each encrypted chunk is base64-encoded separately, and lenout then holds the
                    // encoded length that is written to both streams.
                    lenout = ComFunction.Base64Enc(Buffer, Bufferout, lenout);
                    fs2.Write(Bufferout, 0, lenout);
                    fs22.Write(Bufferout, 0, lenout);

                    // Maps encryption progress onto the 20–90% range: halfway through the file
                    // gives 0.5 × 70 + 20 = 55. The bar is refreshed on chunk 0 and every 50th
                    // chunk after it, and the fractional part is dropped from the label.
                    decimal aa = (decimal)readlen * 70.0m / totallen + 20;
                    if (progreidx % 50 == 0)
                        UpdateProgressBar("数据加密中(" + aa.ToString().Split('.')[0] + "%)", aa);

                    progreidx++;

                } while (readlen < totallen);

                fssource.Close();

                // The temporary copy must be closed before HashFile reads it further down.
                fs22.Close();

                if (hKey != IntPtr.Zero) CryptDestroyKey(hKey);
                if (hProv != IntPtr.Zero) CryptReleaseContext(hProv, 0u);
                WriteUtf8Text(fs2, "");

                UpdateProgressBar("文件加密完毕", 90);
                enstr = string.Format("C#AES加密开始");
                WriteWebLog(enstr);

                UpdateProgressBar("开始文件签名", 92);
                WriteWebLog("开始文件签名:" + d);
                // The signature is computed over the plaintext source, not the ciphertext.
                String Signdata = SignFile(d, p);

                WriteXmlElement(fs2, StringTable.StringTable.GetString(2262), Signdata);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2304), ComFunction.HashString(Signdata));

                string CertContent = ComFunction.GetCertContent(i);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2356), CertContent);

                //加解密证书
                string encryptcert = GetCertEncrypt();
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2398), encryptcert);

                //加解证书详细信息
                string encryptcertinfo = GetCertConext();
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2440), encryptcertinfo);

                WriteXmlElement(fs2, StringTable.StringTable.GetString(2468), encryptsk);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2502), ComFunction.HashString(encryptsk));

                WriteXmlElement(fs2, StringTable.StringTable.GetString(2546), City);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2570), Reserved);

                String infostr = GetCertUnitName();
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2598), infostr);

                //时间戳
                string timestr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2660), timestr);

                string keystr = GetCurrentMachineKey();
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2684), keystr);

                // The timestamp is prefixed to the machine key before hashing, which ties this
                // hash to the moment written in the timestamp field.
                keystr = timestr + keystr;
                keystr = ComFunction.HashString(keystr);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2708), keystr);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2740), Reserved1);

                // Reserved1 gets the same treatment: it is written raw and also hashed together
                // with the timestamp.
                keystr = timestr + Reserved1;
                keystr = ComFunction.HashString(keystr);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2758), keystr);

                String FilehashwithhashwithVersionAndTypeNew = Infohash + StringTable.StringTable.GetString(2784) + filehash;
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2794), FilehashwithhashwithVersionAndTypeNew);

                // 提交合法性信息哈希
                UpdateProgressBar("提交合法性信息哈希", 94);
                // The hash of the temporary ciphertext copy is taken before that copy is deleted;
                // it is then written as a field and reused in the encrypted summary below.
                string hash_file = HashFile(tempsignfile);
                File.Delete(tempsignfile);

                WriteXmlElement(fs2, StringTable.StringTable.GetString(2862), hash_file);

                // 写入文件域加密

                WriteXmlElement(fs2, StringTable.StringTable.GetString(2876), "003");

                // The summary joins the body hash, signature, city, reserved value and unit name
                // with "|" separators and a trailing "√", then encrypts the result with a key
                // taken from the string table.
                string EncryptContent = EncryptStr(StringTable.StringTable.GetString(2944), hash_file + "|" + Signdata + "|" + City + "|" + Reserved + "|" + infostr + "|√");
                WriteXmlElement(fs2, StringTable.StringTable.GetString(2976), EncryptContent);

                WriteXmlElement(fs2, StringTable.StringTable.GetString(2994), Reserved3);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(3014), Reserved2);

                // Reserved3 and Reserved2 are concatenated after the timestamp in that order,
                // matching the order of the two fields written just before.
                String rsvsrc = timestr + Reserved3 + Reserved2;
                rsvsrc = ComFunction.HashString(rsvsrc);
                WriteXmlElement(fs2, StringTable.StringTable.GetString(3040), rsvsrc);

                WriteUtf8Text(fs2, "");
                fs2.Flush();
                fs2.Close();
                WriteWebLog("关闭密文文件");

                UpdateProgressBar("开始双向验证及数字签名", 95);
                str = string.Format("C#开始写文件:DLL当前版本:");
                WriteWebLog(str);

                // For modes 2 and 3, a config file beside the application must match the
                // encryption certificate text exactly; if the file is absent the check is skipped.
                if (o == 2 || o == 3)
                {
                    try
                    {
                        //比较自身签名序列号是否相同
                        string mypath = Application.StartupPath + "\\aaa.config";
                        WriteWebLog("提取私有文件:" + mypath);
                        if (System.IO.File.Exists(mypath))
                        {
                            WriteWebLog("开始处理私有文件");
                            old = System.IO.File.ReadAllText(mypath);
                            if (old != encryptcert)
                            {
                                WriteWebLog("加密证书序列号不一致");
                                WriteWebLog("Client:" + old);
                                WriteWebLog("Server:" + encryptcert);
                                return "证书验证失败";
                            }

                        }
                        else
                        {
                            WriteWebLog("无私有文件");
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteWebLog(StringTable.StringTable.GetString(3452));
                        WriteWebLog("双向验证证书比较异常:" + ex.Message + "错误堆栈:" + ex.StackTrace);
                        return "双向验证证书比较异常";
                    }
                }

                // Both certificate strings are turned into bytes with the system default encoding
                // and parsed as X509 certificates; the package is refused if their subjects differ
                // or if either fails to parse.
                if (o != -1)
                {
                    WriteWebLog("非默认模式,进行额外证书校验");
                    String DNNew = encryptcertinfo;
                    String DNOld = encryptcert;
                    String DNOLDSTR = "";
                    String DNNEWSTR = "";

                    try
                    {
                        WriteWebLog("封装文件中加密证书DN信息:" + DNNew);
                        byte[] derEncodedNew = Encoding.Default.GetBytes(DNNew);
                        X509Certificate2 certNew = new X509Certificate2(derEncodedNew);
                        DNOLDSTR = certNew.Subject;


                        byte[] derEncodedOld = Encoding.Default.GetBytes(DNOld);
                        X509Certificate2 certOld = new X509Certificate2(derEncodedOld);
                        DNNEWSTR = certOld.Subject;

                        if (DNOLDSTR != DNNEWSTR)
                        {
                            WriteWebLog("加密证书DN信息不一致,取消打成文件");
                            return "证书验证失败";
                        }
                    }
                    catch (Exception e2)
                    {
                        WriteWebLog("证书DN信息校验异常:" + e2.Message + "错误堆栈:" + e2.StackTrace);
                        return "证书验证异常";
                    }
                }

                UpdateProgressBar("密文生成完毕", 100);
                WriteWebLog("开始执行解密验证");
                String tempdec = e + ".temp";
                // As a final check, the new package is decrypted with the same session key and
                // FileVerify is run on the result; only the exact string "验证通过" counts as success
                // and is returned.
                if (DecryptFile(e, tempdec, RandomKey, (string)null))
                {
                    WriteWebLog("解密执行完毕，开始提取特征信息");
                    String verifyret = FileVerify(tempdec, encryptcertinfo, Signdata, p, null, 0, 1);

                    if (verifyret == "验证通过")
                    {
                        File.Delete(tempdec);
                        str = string.Format("生成文件成功");
                        WriteWebLog(str);
                        return verifyret;
                    }
                    
                }
                // The decrypted copy is removed on this path as well, and control falls through to
                // the generic failure return.
                File.Delete(tempdec);
                WriteWebLog("解密执行失败");
                
                
            }
            catch (Exception e1)
            {


                // Any exception thrown anywhere above is logged with its stack trace and message,
                // then turned into the generic failure string.
                WriteWebLog("C#AES加密抛出异常:" + e1.StackTrace + "错误堆栈:" + e1.Message);
            }
            return "生成文件失败";
        }
    }
}

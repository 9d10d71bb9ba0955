/*
 * Builds a sealed package file from a source file and caller-supplied signing data, in three
 * variants that share one layout. Each method creates the output file and a sibling .phl file and
 * writes the header elements. It then streams the source as chunked Base64 into both files, writes
 * the PKCS7 value, checks the key usage of the certificate parsed from CertChain, and appends the
 * signer, certificate and time elements. Once the .phl copy is closed, HashFile hashes it, that
 * hash becomes RA_Hash2Sign, and the copy is deleted. Every method returns 1 on success, -1 when
 * the key usage check rejects the certificate (after deleting both files), and 0 for an empty path
 * or name or for any exception.
 */
using System;
using System.IO;
using System.Management;
using System.Text;
using System.Security.Cryptography;
using NorvoBex;
using System.Security.Cryptography.X509Certificates;

namespace FileSealing
{
    internal abstract partial class ArchiveFileBuilder : CABase
    {
        /// <summary>
        /// Variant whose version text comes from string table entry 6880. It checks key usage only
        /// when CertChain is not empty, and then requires DigitalSignature in the usage list. It
        /// computes RA_SignValue3 itself from the sign time and OrgCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int WritePackage(
            string OrgFilepath,  //原始文件路径
            string OrgFileName,  //签名后文件名
            string SealName,    //印章名字
            string SignCert, //签名证书
            string SignedData,  //签名值
            string CertChain, //证书链
            string SignCertSn, //签名证书序列号
            string SignContainerName, //签名人所在密钥
            int Algtype, //签名算法
            string HashAlg,
            string OrgName,  //单位名称
            string CertOrgCode,  //个人证件号中的机构代码
            string CertStartDate,  //证书生效时间
            string CertEndDate,  //证书过期时间
            string OrgCode,  //单位机构代码
            string Publickey)  //公钥信息
        {
            // Declared outside the try so the catch block can close whichever streams were opened
            // before a failure; a stream that is still null was never opened.
            FileStream sfh = null;
            FileStream sfhtemp = null;
            FileStream fs = null;
            try
            {
                WriteWebLog("原文加签名验证NoTimeStampAndExt begin");
                WriteWebLog("OrgFilepath = ");
                // Returns 0 before any file is created when either path is null or empty, the same
                // code an exception yields.
                if (string.IsNullOrEmpty(OrgFilepath) || string.IsNullOrEmpty(OrgFileName))
                {
                    return 0;
                }
                WriteWebLog("OrgFilepath = " + OrgFileName);
                // Scratch file next to the output, e.g. out.sig gives out.sig.phl. It receives
                // only the Base64 text of the source, so its hash covers exactly the RA_FileData
                // content.
                string FileHashName = OrgFileName + ".phl";
                // FileMode.Create truncates any existing file at both paths, so an earlier package
                // with the same name is overwritten.
                sfh = File.Open(OrgFileName, FileMode.Create, FileAccess.Write);
                sfhtemp = File.Open(FileHashName, FileMode.Create, FileAccess.Write);
                WriteWebLog("创建签名文件成功");

                //写入文件版本号
                WriteUtf8Text(sfh, "RA_Version");
                // WritePackageWithCertInfo writes the same entry 6880 here, while
                // WriteCertifiedPackage writes entry 7958.
                WriteUtf8Text(sfh, StringTable.StringTable.GetString(6880)); //文件版本号
                WriteXmlElement(sfh, "RA_SealData", SealName);
                WriteXmlElement(sfh, "RA_SignCert", SignCert);
                WriteWebLog(String.Format("写入签名证书成功"));

                WriteUtf8Text(sfh, "RA_FileData");

                // Chunks are read 768 bytes at a time, below this 777-byte buffer. 768 is a
                // multiple of 3, so a standard Base64 encoding of each full chunk ends without
                // padding, and successive chunks join into one continuous encoding. 768 bytes
                // encode to 1024 characters, which fits the 1200-byte output buffer.
                int nBuflen = 777; //原文buf
                int nB64Buflen = 1200; //原文Encode之后的buf

                byte[] buf = new byte[nBuflen];
                byte[] b64buf = new byte[nB64Buflen];
                int lpWrittenLen = 0;
                int nFile2SignLen = 0;
                long lnFilelen = 0; //文件长度
                // FileShare.ReadWrite lets the open succeed while other handles hold the source
                // open for reading or writing.
                fs = File.Open(OrgFilepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The loop stops once the bytes read reach this length or at the first zero-byte
                // read, whichever comes first. An empty source breaks on the first read and writes
                // no file data.
                lnFilelen = new FileInfo(OrgFilepath).Length;
                do
                {
                    lpWrittenLen = fs.Read(buf, 0, 768);
                    if (lpWrittenLen == 0)
                    {
                        break;
                    }
                    nFile2SignLen += lpWrittenLen;

                    // Base64Enc returns the encoded length, which is reused as the count to write.
                    // The same bytes go to the package and to the .phl copy, so both hold
                    // identical text.
                    lpWrittenLen = ComFunction.Base64Enc(buf, b64buf, lpWrittenLen); //分段base64编码
                    sfh.Write(b64buf, 0, lpWrittenLen);
                    sfhtemp.Write(b64buf, 0, lpWrittenLen);
                } while (nFile2SignLen < lnFilelen);
                // The .phl stream is closed here, before HashFile reads it further down, so its
                // contents are complete on disk.
                fs.Close();
                sfhtemp.Close();

                WriteUtf8Text(sfh, "RA_FileData_END");
                WriteWebLog(String.Format("原文写入成功。"));
                // Carriage returns and line feeds are stripped so the signature is written as a
                // single line. A null SignedData throws here and the method returns 0.
                WriteXmlElement(sfh, "RA_PKCS7", SignedData.Replace("\r", "").Replace("\n", ""));
                WriteWebLog(String.Format("签名write0..验证始终未0成功"));

                //校验个人证件内的标识字段是否为数字签名证书
                if (!string.IsNullOrEmpty(CertChain))
                {
                    // The chain text is turned into bytes with the system default code page and
                    // parsed as one certificate; only that certificate's extensions are inspected.
                    byte[] certBytes = System.Text.Encoding.Default.GetBytes(CertChain);
                    X509Certificate2 x509Cert = new X509Certificate2(certBytes);
                    string keyUsage = "";
                    // CertChain is non-empty inside this branch, so this test always holds.
                    if (certBytes.Length > 0)
                    {
                        X509ExtensionEnumerator enumerator = x509Cert.Extensions.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            X509Extension extension = enumerator.Current;
                            if (extension.Oid.Value == "2.5.29.15")
                            {
                                X509KeyUsageExtension keyUsageExtension = (X509KeyUsageExtension)extension;
                                // KeyUsages is a flags value, so ToString joins the set names with
                                // ", ", e.g. a certificate allowing both signing uses yields both
                                // names. With no key usage extension the string stays empty.
                                keyUsage = keyUsageExtension.KeyUsages.ToString();
                                break;
                            }
                        }
                    }
                    WriteWebLog("keyUsage=" + keyUsage);

                    // A certificate without DigitalSignature is rejected, including one with no
                    // key usage extension (empty string). The source and .phl streams are already
                    // closed, so only the package stream is closed before both files are deleted
                    // and -1 is returned.
                    if (keyUsage.IndexOf("DigitalSignature") == -1)
                    {
                        WriteWebLog("校验个人证件内的标识字段不为数字签名证书！");
                        sfh.Close();
                        File.Delete(FileHashName);
                        File.Delete(OrgFileName);
                        return -1;
                    }
                }

                // Also reached when CertChain is empty, which writes an empty element; a null
                // CertChain throws here and the method returns 0.
                WriteXmlElement(sfh, "RA_Certchain", CertChain.Replace("\r", "").Replace("\n", ""));
                WriteWebLog(String.Format("计算证书链成功"));
                WriteXmlElement(sfh, "RA_Signer", SignCertSn);

                // Skipped when null or empty. The other two methods skip it only when null, so
                // they write an empty element for an empty name.
                if (!string.IsNullOrEmpty(SignContainerName))
                {
                    WriteXmlElement(sfh, "RA_SignContainerName", SignContainerName);
                }
                WriteXmlElement(sfh, "RA_Algtype", Algtype.ToString());

                WriteXmlElement(sfh, "RA_HashAlg", HashAlg);

                WriteXmlElement(sfh, "RA_SignerName", OrgName);
                WriteXmlElement(sfh, "RA_CertOrgCode", CertOrgCode);
                // Local time formatted with the pattern in string table entry 2618. The same text
                // is written as RA_SignTime and also feeds RA_SignValue3, so both come from this
                // one value.
                String SignTime = DateTime.Now.ToString(StringTable.StringTable.GetString(2618));
                WriteXmlElement(sfh, "RA_SignTime", SignTime);
                WriteXmlElement(sfh, "RA_CertNotBefore", CertStartDate);
                WriteXmlElement(sfh, "RA_CertNotAfter", CertEndDate);

                // Hashes the Base64 text held in the .phl copy, which equals the package's
                // RA_FileData section, then deletes the copy so only the package remains.
                String Hash2Sign = HashFile(FileHashName);
                File.Delete(FileHashName);

                // The certificate serial number, passed through EncryptStr with a fixed label,
                // becomes RA_CertID.
                String UserCertid = EncryptStr("RAINFO_UC_FLAG_CERTID", SignCertSn);

                WriteXmlElement(sfh, "RA_CertID", UserCertid);
                WriteXmlElement(sfh, "RA_Hash2Sign", Hash2Sign);
                WriteXmlElement(sfh, "RA_OrgCode", OrgCode);

                // compute sign info
                String manySignValue = SignTime + OrgCode;
                // The input is the sign time text followed directly by OrgCode with no separator.
                // E.g. with OrgCode "123", HashString receives the RA_SignTime value with "123"
                // appended.
                manySignValue = ComFunction.HashString(manySignValue);
                WriteXmlElement(sfh, "RA_SignValue3", manySignValue);

                // RA_EOF ends the package; the stream is flushed and closed before 1 is returned.
                WriteUtf8Text(sfh, "RA_EOF");

                sfh.Flush();
                sfh.Close();

                WriteWebLog("原文加签名验证NoTimeStampAndExt成功");
                return 1;

            }
            catch (Exception e)
            {
                // Logs the stack trace and message, then closes every stream opened so far. Close
                // on a stream already closed in the try has no effect. Control then falls through
                // to return 0.
                WriteWebLog((("原文加签名验证NoTimeStampAndExt失败。" + e.StackTrace) + e.ToString()));
                if (fs != null) fs.Close();
                if (sfhtemp != null) sfhtemp.Close();
                if (sfh != null) sfh.Close();
            }
            return 0;
        }

        /// <summary>
        /// Variant that takes the signer's ID number, written as RA_CertIdCard, and receives
        /// RA_SignValue3 ready-made from the caller instead of hashing the sign time and OrgCode.
        /// It always parses CertChain and skips the key usage check entirely when ZhengShuType
        /// returns "ekey". It writes RA_Hash2Sign before RA_CertID, the reverse of the other two
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int WritePackageWithCertInfo(
    string OrgFilepath,  //原始文件路径
    string OrgFileName,  //签名后文件名
    string SealName,    //印章名字
    string SignCert, //签名证书
    string SignedData,  //签名值
    string CertChain, //证书链
    string SignCertSn, //签名证书序列号
    string SignContainerName, //签名人所在密钥
    int Algtype, //签名算法
    string HashAlg,
    string OrgName,  //单位名称
    string CertOrgCode,  //个人证件号中的机构代码
    string CertStartDate,  //证书生效时间
    string CertEndDate,  //证书过期时间
    string CertIdCard,  //签名人证件号
    string OrgCode,  //单位机构代码
    string SignValue)
        {
            // Same cleanup pattern as WritePackage: the catch closes whichever of these were
            // opened.
            FileStream sfh = null;
            FileStream sfhtemp = null;
            FileStream fs = null;
            try
            {
                WriteWebLog("原文加签名验证NoTimeStampAndExt begin");
                WriteWebLog("OrgFilepath = ");
                if (string.IsNullOrEmpty(OrgFilepath) || string.IsNullOrEmpty(OrgFileName))
                {
                    return 0;
                }
                WriteWebLog("OrgFilepath = " + OrgFileName);
                // The .phl copy collects only the Base64 file text for RA_Hash2Sign and is deleted
                // after hashing.
                string FileHashName = OrgFileName + ".phl";
                sfh = File.Open(OrgFileName, FileMode.Create, FileAccess.Write);
                sfhtemp = File.Open(FileHashName, FileMode.Create, FileAccess.Write);
                WriteWebLog("创建签名文件成功");

                //写入文件版本号
                WriteUtf8Text(sfh, "RA_Version");
                WriteUtf8Text(sfh, StringTable.StringTable.GetString(6880)); //文件版本号
                WriteXmlElement(sfh, "RA_SealData", SealName);
                WriteXmlElement(sfh, "RA_SignCert", SignCert);
                WriteWebLog(String.Format("写入签名证书成功"));

                WriteUtf8Text(sfh, "RA_FileData");

                int nBuflen = 777; //原文buf
                int nB64Buflen = 1200; //原文Encode之后的buf
                byte[] buf = new byte[nBuflen];
                byte[] b64buf = new byte[nB64Buflen];
                int lpWrittenLen = 0;
                int nFile2SignLen = 0;
                long lnFilelen = 0; //文件长度
                fs = File.Open(OrgFilepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                lnFilelen = new FileInfo(OrgFilepath).Length;
                do
                {
                    // Same 768-byte chunking as WritePackage, so every encoded chunk but the last
                    // is free of padding.
                    lpWrittenLen = fs.Read(buf, 0, 768);
                    if (lpWrittenLen == 0)
                    {
                        break;
                    }
                    nFile2SignLen += lpWrittenLen;

                    lpWrittenLen = ComFunction.Base64Enc(buf, b64buf, lpWrittenLen); //分段base64编码
                    sfh.Write(b64buf, 0, lpWrittenLen);
                    sfhtemp.Write(b64buf, 0, lpWrittenLen);
                } while (nFile2SignLen < lnFilelen);
                fs.Close();
                // Closed here so HashFile can read the complete copy further down.
                sfhtemp.Close();

                WriteUtf8Text(sfh, "RA_FileData_END");
                WriteWebLog(String.Format("原文写入成功。"));
                WriteXmlElement(sfh, "RA_PKCS7", SignedData.Replace("\r", "").Replace("\n", ""));
                WriteWebLog(String.Format("签名write0..验证始终未0成功"));

                //校验个人证件内的标识字段是否为数字签名证书
                byte[] certBytes = System.Text.Encoding.Default.GetBytes(CertChain);
                // There is no empty-string guard as in WritePackage, so a null CertChain throws
                // while being converted to bytes and the method returns 0.
                X509Certificate2 x509Cert = new X509Certificate2(certBytes);
                string keyUsage = "";
                if (certBytes.Length > 0)
                {
                    X509ExtensionEnumerator enumerator = x509Cert.Extensions.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        X509Extension extension = enumerator.Current;
                        if (extension.Oid.Value == "2.5.29.15")
                        {
                            X509KeyUsageExtension keyUsageExtension = (X509KeyUsageExtension)extension;
                            keyUsage = keyUsageExtension.KeyUsages.ToString();
                            break;
                        }
                    }
                }
                WriteWebLog("keyUsage=" + keyUsage);

                // The check is skipped when ZhengShuType returns "ekey". Otherwise rejection needs
                // NonRepudiation present and DigitalSignature absent, so an empty usage string
                // passes, and so does one listing both names. E.g. "NonRepudiation" alone deletes
                // both files and returns -1.
                if (ZhengShuType() != "ekey")
                {
                    if (keyUsage.IndexOf("NonRepudiation") != -1 && keyUsage.IndexOf("DigitalSignature") == -1)
                    {
                        WriteWebLog("校验个人证件内的标识字段不为数字签名证书！");
                        sfh.Close();
                        File.Delete(FileHashName);
                        File.Delete(OrgFileName);
                        return -1;
                    }
                }

                WriteXmlElement(sfh, "RA_Certchain", CertChain.Replace("\r", "").Replace("\n", ""));
                WriteWebLog(String.Format("计算证书链成功"));
                WriteXmlElement(sfh, "RA_Signer", SignCertSn);

                // Only null skips the element; an empty name is written as an empty
                // RA_SignContainerName.
                if (SignContainerName != null)
                {
                    WriteXmlElement(sfh, "RA_SignContainerName", SignContainerName);
                }
                WriteXmlElement(sfh, "RA_Algtype", Algtype.ToString());

                WriteXmlElement(sfh, "RA_HashAlg", HashAlg);

                WriteXmlElement(sfh, "RA_SignerName", OrgName);
                // RA_CertIdCard appears only in this variant, between RA_SignerName and
                // RA_CertOrgCode.
                WriteXmlElement(sfh, "RA_CertIdCard", CertIdCard);
                WriteXmlElement(sfh, "RA_CertOrgCode", CertOrgCode);
                String SignTime = DateTime.Now.ToString(StringTable.StringTable.GetString(2618));
                WriteXmlElement(sfh, "RA_SignTime", SignTime);
                WriteXmlElement(sfh, "RA_CertNotBefore", CertStartDate);
                WriteXmlElement(sfh, "RA_CertNotAfter", CertEndDate);

                // Hash of the .phl Base64 text; in this method it is written before RA_CertID.
                String Hash2Sign = HashFile(FileHashName);
                File.Delete(FileHashName);

                WriteXmlElement(sfh, "RA_Hash2Sign", Hash2Sign);

                String UserCertid = EncryptStr("RAINFO_UC_FLAG_CERTID", SignCertSn);

                WriteXmlElement(sfh, "RA_CertID", UserCertid);
                WriteXmlElement(sfh, "RA_OrgCode", OrgCode);

                // Written exactly as passed in; nothing here derives it from SignTime or OrgCode.
                WriteXmlElement(sfh, "RA_SignValue3", SignValue);

                WriteUtf8Text(sfh, "RA_EOF");

                sfh.Flush();
                sfh.Close();

                WriteWebLog("原文加签名验证NoTimeStampAndExt成功");
                return 1;

            }
            catch (Exception e)
            {
                // Same handling as WritePackage: log, close the opened streams, then fall through
                // to return 0.
                WriteWebLog((("原文加签名验证NoTimeStampAndExt失败。" + e.StackTrace) + e.ToString()));
                if (fs != null) fs.Close();
                if (sfhtemp != null) sfhtemp.Close();
                if (sfh != null) sfh.Close();
            }
            return 0;
        }

        /// <summary>
        /// Variant with the same element layout as WritePackage, except for three points. Its
        /// version text comes from entry 7958, it always parses CertChain, and it rejects only
        /// certificates with NonRepudiation and without DigitalSignature. SignContainerName is
        /// skipped only when null, and RA_SignValue3 is again the hash of the sign time plus
        /// OrgCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int WriteCertifiedPackage(
        string OrgFilepath,  //原始文件路径
        string OrgFileName,  //签名后文件名
        string SealName,    //印章名字
        string SignCert, //签名证书
        string SignedData,  //签名值
        string CertChain, //证书链
        string SignCertSn, //签名证书序列号
        string SignContainerName, //签名人所在密钥
        int Algtype, //签名算法
        string HashAlg,
        string OrgName,  //单位名称
        string CertOrgCode,  //个人证件号中的机构代码
        string CertStartDate,  //证书生效时间
        string CertEndDate,  //证书过期时间
        string OrgCode,  //单位机构代码
        string Publickey)
        {
            FileStream sfh = null;
            FileStream sfhtemp = null;
            FileStream fs = null;
            try
            {
                WriteWebLog("OrgFilepath = ");
                if (string.IsNullOrEmpty(OrgFilepath) || string.IsNullOrEmpty(OrgFileName))
                {
                    return 0;
                }
                WriteWebLog("FileName = " + OrgFileName);
                string FileHashName = OrgFileName + ".phl";
                sfh = File.Open(OrgFileName, FileMode.Create, FileAccess.Write);
                sfhtemp = File.Open(FileHashName, FileMode.Create, FileAccess.Write);
                WriteWebLog("创建签名文件成功");

                //写入文件版本号
                WriteUtf8Text(sfh, "RA_Version");
                // Entry 7958 here, where the other two methods write entry 6880.
                WriteUtf8Text(sfh, StringTable.StringTable.GetString(7958)); //文件版本号
                WriteXmlElement(sfh, "RA_SealData", SealName);
                WriteXmlElement(sfh, "RA_SignCert", SignCert);
                WriteWebLog(String.Format("写入签名证书成功"));

                WriteUtf8Text(sfh, "RA_FileData");

                int nBuflen = 777; //原文buf
                int nB64Buflen = 1200; //原文Encode之后的buf
                byte[] buf = new byte[nBuflen];
                byte[] b64buf = new byte[nB64Buflen];
                int lpWrittenLen = 0;
                int nFile2SignLen = 0;
                long lnFilelen = 0; //文件长度
                fs = File.Open(OrgFilepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                lnFilelen = new FileInfo(OrgFilepath).Length;
                do
                {
                    // 768-byte reads, as in WritePackage, keep each encoded chunk aligned to
                    // 3-byte Base64 groups.
                    lpWrittenLen = fs.Read(buf, 0, 768);
                    if (lpWrittenLen == 0)
                    {
                        break;
                    }
                    nFile2SignLen += lpWrittenLen;

                    lpWrittenLen = ComFunction.Base64Enc(buf, b64buf, lpWrittenLen); //分段base64编码
                    sfh.Write(b64buf, 0, lpWrittenLen);
                    sfhtemp.Write(b64buf, 0, lpWrittenLen);
                } while (nFile2SignLen < lnFilelen);
                fs.Close();
                // Closed here so HashFile can read the complete copy further down.
                sfhtemp.Close();

                WriteUtf8Text(sfh, "RA_FileData_END");
                WriteWebLog(String.Format("原文写入成功。"));
                WriteXmlElement(sfh, "RA_PKCS7", SignedData.Replace("\r", "").Replace("\n", ""));
                WriteWebLog(String.Format("签名write0..验证始终未0成功"));

                //校验个人证件内的标识字段是否为数字签名证书
                byte[] certBytes = System.Text.Encoding.Default.GetBytes(CertChain);
                // A null CertChain throws while being converted to bytes and ends in a 0 return;
                // unlike WritePackage, there is no empty-string guard before parsing.
                X509Certificate2 x509Cert = new X509Certificate2(certBytes);
                string keyUsage = "";
                if (certBytes.Length > 0)
                {
                    X509ExtensionEnumerator enumerator = x509Cert.Extensions.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        X509Extension extension = enumerator.Current;
                        if (extension.Oid.Value == "2.5.29.15")
                        {
                            X509KeyUsageExtension keyUsageExtension = (X509KeyUsageExtension)extension;
                            keyUsage = keyUsageExtension.KeyUsages.ToString();
                            break;
                        }
                    }
                }
                WriteWebLog("keyUsage=" + keyUsage);

                // Rejects only NonRepudiation without DigitalSignature, with no ZhengShuType
                // exemption. An empty usage string, or one listing both names, passes.
                if (keyUsage.IndexOf("NonRepudiation") != -1 && keyUsage.IndexOf("DigitalSignature") == -1)
                {
                    WriteWebLog("校验个人证件内的标识字段不为数字签名证书！");
                    sfh.Close();
                    File.Delete(FileHashName);
                    File.Delete(OrgFileName);
                    return -1;
                }

                WriteXmlElement(sfh, "RA_Certchain", CertChain.Replace("\r", "").Replace("\n", ""));
                WriteWebLog(String.Format("计算证书链成功"));
                WriteXmlElement(sfh, "RA_Signer", SignCertSn);

                // Only null skips the element; an empty name is written as an empty element.
                if (SignContainerName != null)
                {
                    WriteXmlElement(sfh, "RA_SignContainerName", SignContainerName);
                }
                WriteXmlElement(sfh, "RA_Algtype", Algtype.ToString());

                WriteXmlElement(sfh, "RA_HashAlg", HashAlg);

                WriteXmlElement(sfh, "RA_SignerName", OrgName);
                WriteXmlElement(sfh, "RA_CertOrgCode", CertOrgCode);
                String SignTime = DateTime.Now.ToString(StringTable.StringTable.GetString(2618));
                WriteXmlElement(sfh, "RA_SignTime", SignTime);
                WriteXmlElement(sfh, "RA_CertNotBefore", CertStartDate);
                WriteXmlElement(sfh, "RA_CertNotAfter", CertEndDate);

                String Hash2Sign = HashFile(FileHashName);
                File.Delete(FileHashName);

                String UserCertid = EncryptStr("RAINFO_UC_FLAG_CERTID", SignCertSn);

                WriteXmlElement(sfh, "RA_CertID", UserCertid);
                WriteXmlElement(sfh, "RA_Hash2Sign", Hash2Sign);
                WriteXmlElement(sfh, "RA_OrgCode", OrgCode);

                // compute sign info
                String manySignValue = SignTime + OrgCode;
                // Same derivation as WritePackage: a hash of the RA_SignTime text with OrgCode
                // appended and no separator.
                manySignValue = ComFunction.HashString(manySignValue);
                WriteXmlElement(sfh, "RA_SignValue3", manySignValue);

                WriteUtf8Text(sfh, "RA_EOF");

                sfh.Flush();
                sfh.Close();

                WriteWebLog("原文加签名验证NoTimeStampAndExt成功");
                return 1;

            }
            catch (Exception e)
            {
                // Logs the failure and closes whichever streams were opened; the method then
                // returns 0 below.
                WriteWebLog((("原文加签名验证NoTimeStampAndExt失败。" + e.StackTrace) + e.ToString()));
                if (fs != null) fs.Close();
                if (sfhtemp != null) sfhtemp.Close();
                if (sfh != null) sfh.Close();
            }
            return 0;
        }
    }
}

/*
 * Signs text with an RSA private key taken from a password-protected certificate file, and
 * verifies such signatures with the public key of a certificate file; signatures travel as hex
 * strings. Both sides hash with Utils.Hash and take the hash algorithm name from the same string
 * table entry, so the two must agree. The three-argument Verify loads the key into a shared static
 * deformatter, and the two-argument Verify uses that deformatter, so it works only after the
 * three-argument Verify has run.
 */
using System;
/** 
 * 数字签名
 * 
 */
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using StringTable;
using NorvoBex;
using Startup;
namespace NorvoBex
{
    public class SignatureUtils
    {
        /**
		 * 数字签名
		 * @param data 待签名数据
		 * @param keystoreFile 密钥库文件
		 * @param keystorePass 密钥库密码
		 * @return 数字签名
		 */
        private static RSAPKCS1SignatureFormatter signatureFormatter;
        /// <summary>
        /// Set by the three-argument Verify and read by the two-argument one; each call to the
        /// former replaces the key for all later callers.
        /// </summary>
        private static RSAPKCS1SignatureDeformatter signatureDeformatter;
        public static String Sign(String data, String keystoreFile, String keystorePass)
        {
            String signStr;
            try
            {
                RSACryptoServiceProvider r = new RSACryptoServiceProvider();
                signatureFormatter = new RSAPKCS1SignatureFormatter(r);
                // keystorePass opens the file, and its private key is handed to the formatter.
                // CreateSignature then works on the precomputed hash, not on the raw text.
                X509Certificate2 cert = new X509Certificate2(keystoreFile, keystorePass);
                signatureFormatter.SetKey(cert.PrivateKey);
                signatureFormatter.SetHashAlgorithm(StringTable.StringTable.AxCC7KspBA(170976));
                byte[] hash_value = Utils.Hash(data);
                byte[] byteSign = signatureFormatter.CreateSignature(hash_value);
                String result = Utils.ConvertBytesToHexString(byteSign);
                signStr = result;

            }
            catch (CryptographicException c)
            {
                throw c;
            }
            catch (SystemException s)
            {
                throw s;
            }

            return signStr;
        }
        /* 签名验证 */
        /* @param text 原文文本 */
        /* @param signature 签名 */
        /* @param cert 证书 */
        /* @return 验签结果 */
        public static bool Verify(String text, String signature, String cert)
        {
            X509Certificate2 c = new X509Certificate2(cert);
            String xmlKey = c.PublicKey.Key.ToXmlString(false);
            RSACryptoServiceProvider rkey = new RSACryptoServiceProvider();
            rkey.FromXmlString(xmlKey);
            signatureDeformatter = new RSAPKCS1SignatureDeformatter(rkey);
            signatureDeformatter.SetHashAlgorithm(StringTable.StringTable.AxCC7KspBA(170976));
            // The signature arrives as hex, the same form Sign produces with
            // ConvertBytesToHexString, and is turned back into bytes before it is checked.
            return Verify(text, Utils.hex2bytes(signature));
        }
        /* 检验数字签名 */
        /* @param text 原文文本 */
        /* @param signature 签名 */
        /* @return 验签结果 */
        public static bool Verify(String text, byte[] signature)
        {
            try
            {
                //Hash处理
                byte[] hash = Utils.Hash(text);
                bool vr = signatureDeformatter.VerifySignature(hash, signature);
                if (vr)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (CryptographicException c)
            {
                throw c;
            }
            catch (SystemException s)
            {
                throw s;
            }
        }
    }
}

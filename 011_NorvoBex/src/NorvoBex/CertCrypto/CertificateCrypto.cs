/*
 * Runs local PKCS#12 and X.509 operations built on BouncyCastle; each method opens a certificate
 * file by path and closes it in a finally block. Signing and session-key decryption read a
 * password-protected PKCS#12 store and use the private key of its last key entry. Verification and
 * session-key encryption read one X.509 certificate and use its public key. Signatures are
 * SHA1withRSA and encryption uses the library's "RSA" cipher. Text becomes bytes through
 * Encoding.Default, so both ends must use the same code page for signatures and keys to match. The
 * class holds no state, so the methods can be called in any order.
 */
using System;
using System.Text;
using System.IO;
using NorvoBex;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Crypto.Engines;

namespace NorvoBex.CertCrypto
{
    public class CertificateCrypto
    {
        //先从仓库存储证书访问地址获取到证书后，再调用签名
        /// <summary>
        /// 使用指定的证书对字符串进行本地的签名操作，需要p12证书密码的参数
        /// </summary>
        /// <param name="strCerPath"></param>
        /// <param name="strPassword"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string SignDataByCer(string strCerPath, string strPassword, string strData)
        {
            FileStream cert = null;
            try 
            {
                // FileMode.Open throws if no file exists at the path; the finally block still runs
                // and skips Close because cert is null.
                cert = new FileStream(strCerPath, FileMode.Open);
                Pkcs12Store store = new Pkcs12Store(cert,strPassword.ToCharArray());
                string alias = null;
                // The loop keeps overwriting alias, so the last key entry in enumeration order is
                // the one used; with no key entry, alias stays null.
                foreach (string al in store.Aliases)
                {
                    if (store.IsKeyEntry(al))
                    {
                        alias = al;
                    }
                }
                AsymmetricKeyParameter privateKey = store.GetKey(alias).Key;
                X509CertificateEntry[] chain = store.GetCertificateChain(alias);
                Org.BouncyCastle.X509.X509Certificate temp = chain[0].Certificate;
                // SHA1WITHRSA hashes with SHA-1 and signs the digest with the RSA key;
                // DataVerifyByCer uses the same algorithm name, so its check matches signatures
                // made here.
                ISigner sig = SignerUtilities.GetSigner("SHA1WITHRSA");
                sig.Init(true, privateKey);
                // On .NET Framework, Encoding.Default is the system ANSI code page, so the same
                // non-ASCII text can sign to different bytes on machines with different code
                // pages.
                byte[] byteData = System.Text.Encoding.Default.GetBytes(strData);
                sig.BlockUpdate(byteData, 0, byteData.Length);
                byte[] signed = sig.GenerateSignature();
                return Convert.ToBase64String(signed);
            }
            finally
            {
                if(cert != null)
                    cert.Close();
            }            
        }       

       
        //先从仓库存储证书访问地址获取到证书后，再把数据和签名上来验证
        //strCerPath为仓库存储的公钥证书路径
        //strOrgData为原文
        //StrDs 为 数据签名
        /// <summary>
        /// 对本地数据和手机返回数据进行验证
        /// </summary>
        /// <param name="strcertPath"></param>
        /// <param name="strOrgData"></param>
        /// <param name="strCer"></param>
        /// <param name="StrDs"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DataVerifyByCer(string strcertPath, string strOrgData, string strCer, string StrDs)
        { 
            //验证签名操作
            FileStream cert = null;
            try 
            {
                cert = new FileStream(strcertPath, FileMode.Open);
                // Only the first certificate in the file is read; its public key is what checks
                // the signature.
                X509Certificate sigcert = new X509CertificateParser().ReadCertificate(cert);
                string cerSN = sigcert.SerialNumber.ToString();
                AsymmetricKeyParameter pubKey = sigcert.GetPublicKey();
                ISigner vsig = SignerUtilities.GetSigner("SHA1WITHRSA");
                vsig.Init(false, pubKey);
                byte[] byteData = System.Text.Encoding.Default.GetBytes(strOrgData);
                vsig.BlockUpdate(byteData, 0, byteData.Length);
                // The signature must be Base64; otherwise FromBase64String throws FormatException
                // and no result text is returned.
                byte[] responseBytes = Convert.FromBase64String(StrDs);
                var flag = vsig.VerifySignature(responseBytes);
                // Returns one of two fixed result strings; the failure text is the same one
                // ServerCertPlugin.DataVerifyOnServer returns.
                if (flag == true)
                    return "验签成功";
                else
                    return "验签不成功";
            }
            finally 
            {
                if(cert != null)
                    cert.Close();
            }                        
        }

        //对SessionKey进行二次加密操作
        /// <summary>
        ///根据证书文件对数字信封中的SessionKey进行加密操作，数据为Base64格式
        /// </summary>
        /// <param name="strCerPath"></param>
        /// <param name="strData"></param>
        /// <returns></returns>   
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetEncryptSKByCer(string strCerPath, string strData)
        {
            FileStream cert = null;
            try
            {
                cert = new FileStream(strCerPath, FileMode.Open);
                X509Certificate sigcert = new X509CertificateParser().ReadCertificate(cert);
                AsymmetricKeyParameter pubKey = sigcert.GetPublicKey();
                IBufferedCipher cipher = CipherUtilities.GetCipher("RSA");
                // Encrypts with the certificate's public key and a fresh SecureRandom. The whole
                // input goes through one DoFinal call, so it must fit in one RSA block for the key
                // size.
                cipher.Init(true, new ParametersWithRandom(pubKey, new Org.BouncyCastle.Security.SecureRandom()));               
                byte[] byteData = System.Text.Encoding.Default.GetBytes(strData);
                return Convert.ToBase64String(cipher.DoFinal(byteData));
            }
            finally
            {
                if (cert != null)
                    cert.Close();
            }             
        }

        //手机返回的二次加密的SessionKey进行解密操作，SessionKey为Base64格式
        //流程是先调用GetCertFromTwiceEncryptedSK方法获取到和SessionKey证书编号相同的完整证书，再进行解密
        //strCerPath 为仓库存储的加密证书路径
        //strData 为二次加密的SessionKey
        /// <summary>
        /// 根据证书文件对数字信封中的SessionKey进行解密操作，数据为Base64格式
        /// </summary>
        /// <param name="strCerPath"></param>
        /// <param name="strPassword"></param>
        /// <param name="strData"></param>
        /// <returns></returns>   
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetDecryptSKByCer(string strCerPath, string strPassword, string strData)
        {
            FileStream cert = null;
            try
            {
                cert = new FileStream(strCerPath, FileMode.Open);
                Pkcs12Store store = new Pkcs12Store(cert, strPassword.ToCharArray());
                string alias = null;
                foreach (string al in store.Aliases)
                {
                    if (store.IsKeyEntry(al))
                    {
                        alias = al;
                    }
                }
                // Despite the variable name, GetKey returns the private key of the selected entry,
                // which is the key RSA decryption needs.
                AsymmetricKeyParameter pubKey = store.GetKey(alias).Key;
                IBufferedCipher cipher = CipherUtilities.GetCipher("RSA");
                cipher.Init(false, new ParametersWithRandom(pubKey, new Org.BouncyCastle.Security.SecureRandom()));
                // Takes Base64 ciphertext; the decrypted bytes are read back as Encoding.Default
                // text, the inverse of GetEncryptSKByCer when both run on the same code page and
                // the keys form a pair.
                byte[] byteData = Convert.FromBase64String(strData);
                return System.Text.Encoding.Default.GetString(cipher.DoFinal(byteData));
            }
            finally
            {
                if (cert != null)
                    cert.Close();
            }             
        }      
    }
}

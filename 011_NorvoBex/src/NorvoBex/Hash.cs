/*
 * Wraps one .NET hash algorithm, chosen at construction from a dotted object identifier, and
 * computes digests of byte arrays, UTF-8 strings and streams with it. The constructor resolves the
 * identifier through CreateAlgorithm and stores the instance, which every later ComputeHash and
 * ComputeHashString call on the object reuses. The string forms render the digest as uppercase
 * hexadecimal, while the static B64Convert turns any byte array into Base64 without using the
 * stored algorithm.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
namespace NorvoBex
{
    public class Hash
    {
        #region ---构造函数---
        //============================================================
        // [ 构造函数 ]
        //============================================================
        public Hash(string oid)
            : base()
        {
            // An unusable identifier makes this call throw, so a constructed object always holds a
            // non-null algorithm.
            algorithm = CreateAlgorithm(oid);
        }
        #endregion

        #region ---属性---
        //============================================================
        // [ 属性 ]
        //============================================================
        private HashAlgorithm algorithm = null;
        #endregion

        #region ---方法---
        //============================================================
        // [ 方法 ]
        //============================================================


        internal static HashAlgorithm CreateAlgorithm(string oid)
        {
            HashAlgorithm hashAlgorithm;

            // The identifier is mapped to its registered friendly name, for example
            // 2.16.840.1.101.3.4.2.1 gives sha256, which HashAlgorithm.Create then resolves to a
            // SHA-256 implementation. Create returns null for a name it does not know, and the
            // check below turns that into an exception.
            Oid msOid = new Oid(oid);
            string friendly = msOid.FriendlyName;
            hashAlgorithm = HashAlgorithm.Create(friendly);

            if (hashAlgorithm == null)
                throw new HashArithmeticNotSupportedException("HASH算法不支持：" + friendly);
            return hashAlgorithm;
        }


        /// <summary>
        /// 　 计算摘要。参数:数据源。
        /// </summary>
        //============================================================
        // [ 计算摘要 ]
        //============================================================
        public byte[] ComputeHash(byte[] bytSrc)
        {
            return algorithm.ComputeHash(bytSrc);
        }

        //流形式,
        public byte[] ComputeHash(System.IO.Stream inputStream)
        {
            // Rewinding first makes the digest cover the whole stream, whatever was read before.
            // This needs a seekable stream, and the position is left at the end afterwards.
            inputStream.Position = 0;
            return algorithm.ComputeHash(inputStream);
        }



        //============================================================
        // [ 计算摘要 ]
        //============================================================
        public string ComputeHashString(byte[] bytSrc)
        {
            byte[] hashArray = algorithm.ComputeHash(bytSrc);
            string strData = "";
            // Each byte becomes two uppercase hex digits, for example 0x0A gives 0A, so a 32-byte
            // SHA-256 digest yields 64 characters.
            for (int i = 0; i < hashArray.Length; i++)
            {
                strData += hashArray[i].ToString("X2");
            }

            return strData;
        }

        public string ComputeHashString(string str)
        {
            // UTF-8 fixes the byte form of the text, so "abc" hashes the bytes 61 62 63, and a
            // different encoding would give a different digest.
            return ComputeHashString(Encoding.UTF8.GetBytes(str));
        }



        //流形式,
        public string ComputeHashString(System.IO.Stream inputStream)
        {
            // This uses the same rewind as the byte-returning stream overload, followed by the
            // same hex rendering as the array overload.
            inputStream.Position = 0;
            byte[] hashArray = algorithm.ComputeHash(inputStream);
            string strData = "";
            for (int i = 0; i < hashArray.Length; i++)
            {
                strData += hashArray[i].ToString("X2");
            }

            return strData;
        }



        //将摘要算法base64编码
        public static string B64Convert(byte[] byt)
        {
            // This works on any bytes, not only digests. For example, 32 bytes give 44 characters,
            // ending in one padding sign.
            return Convert.ToBase64String(byt);
        }

        #endregion


    }


}

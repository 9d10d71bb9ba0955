using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Startup
{
    /// <summary>
    /// Digest and hex helpers of SignatureUtils: Hash gives the digest that is signed, and the
    /// signature travels as hex text.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// SHA-1 of the UTF-8 bytes of data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] Hash(string data)
        {
            // 1.3.14.3.2.26 is SHA-1.
            return new NorvoBex.Hash("1.3.14.3.2.26").ComputeHash(Encoding.UTF8.GetBytes(data));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertBytesToHexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] hex2bytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace NorvoBex
{
    /// <summary>
    /// 公共函数: hashes as upper-case hex (the form Hash.ComputeHashString gives) and the chunked
    /// base64 used by the package writers and readers of ArchiveFileBuilder.
    /// </summary>
    public static class ComFunction
    {
        // OIDs of the digests, for NorvoBex.Hash.
        private const string Md5Oid = "1.2.840.113549.2.5";
        private const string Sha1Oid = "1.3.14.3.2.26";

        /// <summary>
        /// MD5 of the UTF-8 bytes of str.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HashString(string str)
        {
            return HashString(Encoding.UTF8.GetBytes(str ?? ""));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HashString(byte[] data)
        {
            return new Hash(Md5Oid).ComputeHashString(data);
        }

        /// <summary>
        /// MD5 of the stream from its current position to its end; the stream stays open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HashString(Stream stream)
        {
            using (MD5 md5 = MD5.Create())
            {
                return Startup.Utils.ConvertBytesToHexString(md5.ComputeHash(stream));
            }
        }

        /// <summary>
        /// MD5 of the session key text in the system code page. The readers compare it with
        /// HashString of the same key, so both agree for the ASCII keys the writers make.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HashStringNew(string str)
        {
            return HashString(Encoding.Default.GetBytes(str ?? ""));
        }

        /// <summary>
        /// Base64 of the first len bytes of src, written as ASCII into dst; returns the count
        /// written. 768 input bytes give 1024 characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Base64Enc(byte[] src, byte[] dst, int len)
        {
            string text = Convert.ToBase64String(src, 0, len);
            return Encoding.ASCII.GetBytes(text, 0, text.Length, dst, 0);
        }

        /// <summary>
        /// Decodes len base64 characters of src, from offset start, into dst; returns the count of
        /// bytes decoded. White space between the characters is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Base64Dec(byte[] src, byte[] dst, int len, int start)
        {
            byte[] data = Convert.FromBase64String(Encoding.ASCII.GetString(src, start, len).TrimEnd('\0'));
            Array.Copy(data, 0, dst, 0, data.Length);
            return data.Length;
        }

        /// <summary>
        /// Base64 (DER) text of the certificate file at path, on one line; a PEM file loses its
        /// BEGIN/END lines. A missing path or file gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCertContent(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return "";
            byte[] bytes = File.ReadAllBytes(path);
            string text = Encoding.ASCII.GetString(bytes);
            StringBuilder sb = new StringBuilder();
            foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!line.StartsWith("-----"))
                    sb.Append(line.Trim());
            }
            string content = sb.ToString();
            try
            {
                Convert.FromBase64String(content);
                return content;
            }
            catch (FormatException)
            {
                // A binary (DER) file.
                return Convert.ToBase64String(bytes);
            }
        }

        /// <summary>
        /// SHA-1 of the file's content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSHA1Hash(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                return new Hash(Sha1Oid).ComputeHashString(fs);
            }
        }

        /// <summary>
        /// MD5 of the UTF-8 bytes of str.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMD5(string str)
        {
            return HashString(str);
        }
    }
}

/*
 * Restores a sealed file: it reads an encoded payload from the container file d, derives a Windows
 * CryptoAPI key from the password i, and decodes and decrypts the payload into the output path e
 * in 1024-byte chunks. When e already exists, both overloads first compare its hash and the
 * password hash with a stored pair in the container's EncDecFileMD5Hash element, and they stop on
 * a mismatch. The payload starts at a fixed offset past an "IVBytes=" marker and runs until a
 * terminating character. The chunk holding that character is decrypted with the final flag, and
 * the call then returns true. Trailing bytes with the high bit set are held back between chunks
 * and written at the start of the next one.
 */
using NorvoBex;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace FileSealing
{
    internal abstract partial class ArchiveFileBuilder : CABase
    {
        /// <summary>
        /// Decrypts the single-entry container d into e with password i; o is not read here. It
        /// returns true only when it reaches a chunk containing the '&lt;' terminator, or a chunk
        /// followed directly by '&lt;'. It returns false on a hash mismatch, an empty argument, a
        /// missing key, a missing "IVBytes=" marker, or reaching end of stream without a
        /// terminator.
        /// </summary>
        public override bool DecryptFile(string d, string e, string i, string o)
        {
            // Progress starts at 0 and jumps to 10 once the key is ready; the loop then maps the
            // rest of the reading onto 10 to 100.
            UpdateProgressBar("0.00", 0);
            // The check only runs when the output already exists. Its hash and the hash of i must
            // both match the stored pair, otherwise nothing is overwritten.
            if (File.Exists(e))
            {
                byte[] fileBytes = File.ReadAllBytes(e);
                string fileHash = ComFunction.HashString(fileBytes);
                XmlReader reader = null;
                reader = XmlReader.Create(d);
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name.Equals("EncDecFileMD5Hash"))
                        {
                            // The element text is "fileHash@n@passwordHash": index 0 is compared
                            // with the existing output's hash and index 1 with the password's
                            // hash. Text without "@n@" splits into one element, so reading index 1
                            // throws.
                            string hashes = reader.ReadInnerXml();
                            string storedFileHash = hashes.Split(new[] { "@n@" }, StringSplitOptions.None)[0];
                            string storedPasswordHash = hashes.Split(new[] { "@n@" }, StringSplitOptions.None)[1];
                            string passwordHash = ComFunction.HashString(i);
                            if (storedFileHash != fileHash)
                            {
                                WriteLog("Encrypt file md5 hash is not matched with decrypted file md5 hash");
                            }
                            if (passwordHash != storedPasswordHash)
                            {
                                WriteLog("Encrypt password md5 hash is not matched with decrypted password md5 hash");
                            }
                            // Each mismatch is logged separately before the single early return,
                            // so the log shows every check that failed.
                            if (storedFileHash != fileHash || passwordHash != storedPasswordHash)
                            {
                                reader.Close();
                                return false;
                            }
                        }
                    }
                }
                // Reaching here means the element matched or was absent; decryption then
                // overwrites e.
                reader.Close();
            }
            string status = "";
            // Empty path or password arguments end the call with false before the container is
            // opened for decryption.
            if (String.IsNullOrEmpty(d)) return false;
            if (String.IsNullOrEmpty(e)) return false;
            if (String.IsNullOrEmpty(i)) return false;


            int index;
            FileStream outStream = null, inStream = null;
            WriteLog("reading from pkc file:" + d);
            inStream = File.Open(d, FileMode.Open, FileAccess.Read);

            WriteLog("calling crypto acquire context");
            IntPtr provider = IntPtr.Zero;
            // Each fallback attempt runs only if the previous one returned false. provider is
            // filled through ref and tested afterwards, and the last attempt switches to
            // FallbackProviderType.
            if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, 0))
                if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, AesProviderType))
                    if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, ContextFlagsTwo))
                        if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, ProviderFlags))
                            HYEN3iAUY(ref provider, null, null, FallbackProviderType, ProviderFlags);

            if (provider == IntPtr.Zero)
            {
                WriteLog("Returning with error. handle is null");
                inStream.Close();
            }
            WriteLog("calling create hash");
            //Create the HASH object
            IntPtr hash = IntPtr.Zero;
            IntPtr key = IntPtr.Zero;

            // The key comes from hashing the password with HashAlgorithmId and deriving a
            // KeyAlgorithmId key from that hash, so the same password always yields the same key.
            CryptCreateHash(provider, HashAlgorithmId, 0, 0, ref hash);

            // Each UTF-16 char is cast to byte, which keeps only its low 8 bits: 'A' (0x41)
            // becomes 0x41, and a char 0x0141 also becomes 0x41.
            byte[] passwordBytes = new byte[i.Length];
            for (index = 0; index < i.Length; index++)
            {
                passwordBytes[index] = (byte)i[index];
            }
            CryptHashData(hash, passwordBytes, (uint)passwordBytes.Length, 0);

            CryptDeriveKey(provider, KeyAlgorithmId, hash, 0, ref key);
            // The hash object is only needed to derive the key, so it is released right away; a
            // zero key handle below means derivation failed.
            CryptDestroyHash(hash);
            hash = IntPtr.Zero;
            if (key == IntPtr.Zero)
            {
                CryptReleaseContext(provider, 0);
                inStream.Close();
                return false;
            }

            // The buffer is larger than the 1024 bytes read each time; the header probe and every
            // chunk read fill only its first 1024 bytes.
            byte[] buffer = new byte[1200];
            WriteLog(status);
            inStream.Read(buffer, 0, 1024);
            string text = Encoding.UTF8.GetString(buffer);
            // IndexOf returns -1 when the marker is missing, which makes index 12 and is caught
            // below. When the marker is found, index lands 13 bytes past its start, which is 5
            // past its end; a marker at 40 gives a payload start of 53.
            index = text.IndexOf("IVBytes=") + 13;
            if (index < 13)
            {
                buffer = null;
                CryptDestroyKey(key);
                CryptReleaseContext(provider, 0);
                inStream.Close();
                return false;
            }
            // The marker is found in decoded text but used here as a byte offset, so this relies
            // on the header before it being single-byte text.
            inStream.Seek(index, SeekOrigin.Begin);
            WriteLog("writing decrypted data to: " + e);
            // FileMode.Create truncates any existing output, which is why the hash check runs
            // before this point.
            outStream = File.Open(e, FileMode.Create, FileAccess.Write);

            // 776 bytes leaves room for the 768 bytes that 1024 characters decode to at Base64's
            // four-to-three ratio.
            byte[] decoded = new byte[776];
            // These hold up to two trailing bytes from the previous chunk. Held bytes always have
            // the high bit set, so they are never 0, and 0 means nothing is held.
            byte carryFirst = 0, carrySecond = 0;
            UpdateProgressBar("10.00", 10);
            WriteLog(status);
            int chunkCount = 0;
            int length;

            while (true)
            {
                length = inStream.Read(buffer, 0, 1024);

                // Position is where reading stopped, so percent climbs from 10 toward 100.
                // Position 512 of 2048 gives 512*90/2048+10 = 32.5, shown as "32" after splitting
                // at the decimal point.
                decimal percent = ((decimal)inStream.Position * 90 / inStream.Length) + 10;

                // This is checked before chunkCount increments, so the bar updates on chunks 0,
                // 50, 100 and so on.
                if (chunkCount % 50 == 0)
                {
                    UpdateProgressBar("Decrypting data, please wait..(" + percent.ToString().Split('.')[0] + "%)", percent);
                }

                chunkCount += 1;
                if (length == 0) break;

                int end = -1;
                // The first '<' marks where the encoded payload ends and the surrounding XML
                // resumes.
                for (index = 0; index < buffer.Length; index++)
                {
                    if (buffer[index] == (byte)'<')
                    {
                        end = index;
                        break;
                    }
                }

                bool atEnd = false;
                // When this chunk has no '<', one byte is peeked; if it is '<', this chunk is the
                // last. The seek back returns the byte so the next read still sees it. At end of
                // stream nothing is read and next[0] stays 0.
                if (end < 0)
                {
                    byte[] next = new byte[2];
                    int read = inStream.Read(next, 0, 1);
                    if (read != 0)
                    {
                        inStream.Seek(-1, SeekOrigin.Current);
                    }
                    if (next[0] == (byte)'<')
                    {
                        atEnd = true;
                    }
                    next = null;
                }
                else
                {
                    // The chunk is cut just before the '<' and re-encoded, so buffer shrinks to
                    // the payload bytes. Math.Min below keeps the length within that shorter
                    // array.
                    text = Encoding.UTF8.GetString(buffer);
                    text = text.Substring(0, end);
                    buffer = Encoding.UTF8.GetBytes(text);
                }

                // The last chunk is decrypted with the final flag, which lets CryptDecrypt remove
                // padding and set length to the plain byte count. Any held carry bytes are written
                // before it.
                if (end >= 0 || atEnd)
                {
                    length = ComFunction.Base64Dec(buffer, decoded, Math.Min(length, buffer.Length), 0);
                    CryptDecrypt(key, IntPtr.Zero, true, 0, decoded, ref length);
                    if (carryFirst != 0)
                    {
                        outStream.WriteByte(carryFirst);
                    }
                    if (carrySecond != 0)
                    {
                        outStream.WriteByte(carrySecond);
                    }
                    outStream.Write(decoded, 0, length);
                    decoded = null;
                    buffer = null;
                    // The success path and the end-of-stream path both release the key, the
                    // provider and both streams; any new exit must do the same.
                    CryptDestroyKey(key);
                    CryptReleaseContext(provider, 0);
                    inStream.Close();
                    outStream.Close();
                    status = string.Format("KeyPath={0}", e);
                    WriteLog(status);
                    return true;
                }

                // A middle chunk is decrypted with final set to false, so no padding is removed.
                // Bytes carried from the previous chunk are written first to keep the output in
                // order.
                length = ComFunction.Base64Dec(buffer, decoded, length, 0);
                CryptDecrypt(key, IntPtr.Zero, false, 0, decoded, ref length);
                if (carryFirst != 0)
                {
                    outStream.WriteByte(carryFirst);
                }
                if (carrySecond != 0)
                {
                    outStream.WriteByte(carrySecond);
                }
                int highBytes = 0;
                // Counts the bytes at the tail of the decrypted block that have the high bit set,
                // stopping at the first byte without it.
                for (index = length - 1; index >= 0; index--)
                {
                    if ((decoded[index] & 0x80) == 0)
                    {
                        break;
                    }
                    highBytes += 1;
                }
                int held = 0;
                // The count modulo 3 decides how many tail bytes to hold for the next chunk. A
                // block ending 0x41 0xE4 0xB8 gives 2, so 0xE4 and 0xB8 are held; one ending 0x41
                // 0xE4 0xB8 0x80 gives 3, remainder 0, and nothing is held.
                switch (highBytes % 3)
                {
                    case 0:
                        carrySecond = 0;
                        carryFirst = 0;
                        held = 0;
                        break;
                    case 1:
                        carrySecond = decoded[length - 1];
                        carryFirst = 0;
                        held = 1;
                        break;
                    default:
                        carrySecond = decoded[length - 1];
                        carryFirst = decoded[length - 2];
                        held = 2;
                        break;
                }
                // Only the bytes not held are written now; the held ones are written at the top of
                // the next chunk's output.
                outStream.Write(decoded, 0, length - held);
            }
            UpdateProgressBar("Decryption completed..", 100);
            WriteLog("Decryption completed..");

            decoded = null;
            buffer = null;
            CryptDestroyKey(key);
            CryptReleaseContext(provider, 0);
            inStream.Close();
            outStream.Close();
            WriteLog("DecryptFile finished");
            // This is reached only when the stream ended without a terminator, so the output
            // written so far is kept but the call reports false.
            return false;
        }
        /// <summary>
        /// Same flow as the four-argument overload, for a container holding two entries side by
        /// side: p 0 selects the first entry and any other value the second. The first entry ends
        /// at '*' and the second at '&lt;'. There is no one-byte look-ahead here, so the final
        /// chunk must contain the terminator itself.
        /// </summary>
        public override bool DecryptFile(string d, string e, string i, string o, int p)
        {
            UpdateProgressBar("0.00", 0);
            if (File.Exists(e))
            {
                byte[] fileBytes = File.ReadAllBytes(e);
                string fileHash = ComFunction.HashString(fileBytes);
                XmlReader reader = null;
                reader = XmlReader.Create(d);
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name.Equals("EncDecFileMD5Hash"))
                        {
                            string hashes = reader.ReadInnerXml();
                            // Each half of the "@n@" pair holds two hashes separated by
                            // FieldSeparator. p picks the same index in both halves, so the file
                            // check and the password check use the same entry.
                            string storedFileHashes = hashes.Split(new[] { "@n@" }, StringSplitOptions.None)[0];
                            string storedPasswordHashes = hashes.Split(new[] { "@n@" }, StringSplitOptions.None)[1];
                            string passwordHash = ComFunction.HashString(i);
                            string storedFileHash = "";
                            string storedPasswordHash = "";
                            if (p == 0)
                            {
                                storedFileHash = storedFileHashes.Split(new[] { FieldSeparator }, StringSplitOptions.None)[0];
                                storedPasswordHash = storedPasswordHashes.Split(new[] { FieldSeparator }, StringSplitOptions.None)[0];
                            }
                            else
                            {
                                storedFileHash = storedFileHashes.Split(new[] { FieldSeparator }, StringSplitOptions.None)[1];
                                storedPasswordHash = storedPasswordHashes.Split(new[] { FieldSeparator }, StringSplitOptions.None)[1];
                            }


                            if (storedFileHash != fileHash)
                            {
                                WriteLog("Encrypt file md5 hash is not matched with decrypted file md5 hash");
                            }
                            if (passwordHash != storedPasswordHash)
                            {
                                WriteLog("Encrypt password md5 hash is not matched with decrypted password md5 hash");
                            }
                            if (storedFileHash != fileHash || passwordHash != storedPasswordHash)
                            {
                                reader.Close();
                                return false;
                            }
                        }
                    }
                }
                reader.Close();
            }
            string status = "";
            WriteLog("pkc file path: " + d);
            WriteLog("output file path: " + e);
            // Only a mask is logged, never the password itself.
            WriteLog("password key: " + "******");
            if (String.IsNullOrEmpty(d)) return false;
            if (String.IsNullOrEmpty(e)) return false;
            if (String.IsNullOrEmpty(i)) return false;

            int index;
            FileStream outStream = null, inStream = null;
            WriteLog("reading from pkc file:" + d);
            inStream = File.Open(d, FileMode.Open, FileAccess.Read);
            WriteLog("calling crypto acquire context");
            IntPtr provider = IntPtr.Zero;
            if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, 0))
                if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, AesProviderType))
                    if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, ContextFlagsTwo))
                        if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, ProviderFlags))
                            HYEN3iAUY(ref provider, null, null, FallbackProviderType, ProviderFlags);

            if (provider == IntPtr.Zero)
            {
                WriteLog("Returning with error. handle is null");
                inStream.Close();
            }
            WriteLog("calling create hash");
            //Create the HASH object
            IntPtr hash = IntPtr.Zero;
            IntPtr key = IntPtr.Zero;

            CryptCreateHash(provider, HashAlgorithmId, 0, 0, ref hash);

            byte[] passwordBytes = new byte[i.Length];
            for (index = 0; index < i.Length; index++)
            {
                passwordBytes[index] = (byte)i[index];
            }
            CryptHashData(hash, passwordBytes, (uint)passwordBytes.Length, 0);


            CryptDeriveKey(provider, KeyAlgorithmId, hash, 0, ref key);
            CryptDestroyHash(hash);
            hash = IntPtr.Zero;
            if (key == IntPtr.Zero)
            {
                CryptReleaseContext(provider, 0);
                inStream.Close();
                return false;
            }

            byte[] buffer = new byte[1200];
            WriteLog(status);

            inStream.Read(buffer, 0, 1024);
            string text = Encoding.UTF8.GetString(buffer);

            // This array is sized to the whole container, but only the second-entry path fills it.
            byte[] wholeFile = new byte[inStream.Length];
            // For p 0 the start comes from the first 1024 bytes probed above: 13 bytes past the
            // start of "IVBytes=", or failure when the marker is missing (index 12). The seek
            // below sets the real position.
            if (p == 0)
            {
                inStream.Seek(0, SeekOrigin.Begin);

                index = text.IndexOf("IVBytes=") + 13;
                if (index < 13)
                {
                    buffer = null;
                    CryptDestroyKey(key);
                    CryptReleaseContext(provider, 0);
                    inStream.Close();
                    return false;
                }
            }
            else
            {
                // For the second entry the whole file is read and decoded, so the search can go
                // past 1024 bytes. The payload begins 5 bytes after the first FieldSeparator that
                // follows "IVBytes=". With no separator, IndexOf gives -1, index becomes 4 and the
                // check fails.
                inStream.Seek(0, SeekOrigin.Begin);
                inStream.Read(wholeFile, 0, wholeFile.Length);
                string wholeText = Encoding.UTF8.GetString(wholeFile);
                index = wholeText.IndexOf("IVBytes=");
                index = wholeText.IndexOf(FieldSeparator, index) + 5;
                if (index < 5)
                {
                    buffer = null;
                    CryptDestroyKey(key);
                    CryptReleaseContext(provider, 0);
                    inStream.Close();
                    return false;
                }
            }

            inStream.Seek(index, SeekOrigin.Begin);
            WriteLog("writing decrypted data to: " + e);
            outStream = File.Open(e, FileMode.Create, FileAccess.Write);

            byte[] decoded = new byte[776];
            byte carryFirst = 0, carrySecond = 0;
            UpdateProgressBar("10.00", 10);
            WriteLog(status);
            int chunkCount = 0;
            int length;

            while (true)
            {
                length = inStream.Read(buffer, 0, 1024);
                decimal percent = ((decimal)inStream.Position * 90 / inStream.Length) + 10;
                if (chunkCount % 50 == 0)
                {
                    UpdateProgressBar("Decrypting data, please wait..(" + percent.ToString().Split('.')[0] + "%)", percent);
                }

                chunkCount += 1;
                if (length == 0)
                {
                    break;
                }

                int end = -1;
                // The terminator depends on the entry. The input is closed as soon as the
                // terminator is found, because this chunk is then the last one read.
                for (index = 0; index < buffer.Length; index++)
                {
                    if (p == 0)
                    {
                        if (buffer[index] == (byte)'*')
                        {
                            end = index;
                            inStream.Close();
                            break;
                        }
                    }
                    else
                    {
                        if (buffer[index] == (byte)'<')
                        {
                            end = index;
                            inStream.Close();
                            break;
                        }
                    }
                }

                if (end >= 0)
                {
                    text = Encoding.UTF8.GetString(buffer);
                    text = text.Substring(0, end);
                    buffer = Encoding.UTF8.GetBytes(text);
                }

                if (end >= 0)
                {
                    // The final chunk is decrypted with the final flag, after any held carry
                    // bytes, and the method returns true.
                    length = ComFunction.Base64Dec(buffer, decoded, Math.Min(length, buffer.Length), 0);
                    CryptDecrypt(key, IntPtr.Zero, true, 0, decoded, ref length);
                    if (carryFirst != 0)
                    {
                        outStream.WriteByte(carryFirst);
                    }
                    if (carrySecond != 0)
                    {
                        outStream.WriteByte(carrySecond);
                    }
                    outStream.Write(decoded, 0, length);
                    decoded = null;
                    buffer = null;
                    CryptDestroyKey(key);
                    CryptReleaseContext(provider, 0);
                    inStream.Close();
                    outStream.Close();
                    status = string.Format("KeyPath={0}", e);
                    WriteLog(status);
                    return true;
                }

                // Middle chunks use the same carry handling as the other overload: held bytes
                // first, then the block minus up to two high-bit tail bytes.
                length = ComFunction.Base64Dec(buffer, decoded, length, 0);
                CryptDecrypt(key, IntPtr.Zero, false, 0, decoded, ref length);
                if (carryFirst != 0)
                {
                    outStream.WriteByte(carryFirst);
                }
                if (carrySecond != 0)
                {
                    outStream.WriteByte(carrySecond);
                }
                int highBytes = 0;
                for (index = length - 1; index >= 0; index--)
                {
                    if ((decoded[index] & 0x80) == 0)
                    {
                        break;
                    }
                    highBytes += 1;
                }
                int held = 0;
                switch (highBytes % 3)
                {
                    case 0:
                        carrySecond = 0;
                        carryFirst = 0;
                        held = 0;
                        break;
                    case 1:
                        carrySecond = decoded[length - 1];
                        carryFirst = 0;
                        held = 1;
                        break;
                    default:
                        carrySecond = decoded[length - 1];
                        carryFirst = decoded[length - 2];
                        held = 2;
                        break;
                }

                outStream.Write(decoded, 0, length - held);
            }
            // The streams are closed before the key and provider are released; the call returns
            // false because no terminator was found.
            inStream.Close();
            outStream.Close();

            UpdateProgressBar("Decryption completed..", 100);
            WriteLog("Decryption completed..");
            decoded = null;
            buffer = null;
            CryptDestroyKey(key);
            CryptReleaseContext(provider, 0);
            WriteLog("DecryptFile finished");
            return false;
        }
    }
}

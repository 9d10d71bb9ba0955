/*
 * Seals several source files into one output file. It makes a random text key for each file and
 * wraps that key according to a mode. Each file is then encrypted in 768-byte chunks with a key
 * derived from its text key, and the output receives the Base64 ciphertext, per-file signatures,
 * certificates, wrapped keys and several salted hashes. The same ciphertext also goes to a side
 * file, which is hashed and then deleted. After the output is closed, the method compares
 * certificates, decrypts the output again and verifies each recovered file, returning a success
 * text only if all pass; every other path returns a failure text from the string table.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace FileSealing
{
    internal abstract partial class ArchiveFileBuilder : NorvoBex.CABase
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string CreateLastTBFile(string d, int e, string i, string o, int p, short @as, string bj, string bk, string bl, string bm, string bn, string bo, string bp)
        {
            // Holds the byte length of the source file being encrypted; the chunk loop compares
            // the running byte count against it to pick the final chunk.
            long length;

            try
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x19A));
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x1EA));
                // Both the path list and the output path are required; a null or empty value
                // returns before any file is touched.
                if (string.IsNullOrEmpty(d) || string.IsNullOrEmpty(i))
                {
                    return StringTable.StringTable.AxCC7KspBA(0xFC8);
                }

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x222));
                // Only 0 and 1 are accepted as signing modes; the value is later passed unchanged
                // to SignFile and FileVerify.
                if (@as < 0 || @as > 1)
                {
                    return StringTable.StringTable.AxCC7KspBA(0xFD8);
                }

                // Splits d into exactly e paths. A separator found at position 0 counts as not
                // found, and once no separator remains, the whole remainder is stored again in
                // every later slot: with d = "a" + separator + "b" and e = 3, the slots become a,
                // b, b.
                string[] array = new string[e];
                string text = d;
                for (int j = 0; j < e; j++)
                {
                    int num2 = text.IndexOf(FieldSeparator);
                    if (num2 > 0)
                    {
                        string text2 = text.Substring(0, num2);
                        array[j] = text2;
                        text = text.Substring(num2 + FieldSeparator.Length);
                    }
                    else
                    {
                        array[j] = text;
                    }
                }

                // Reads the first two slots, so e must be at least 2; with a smaller e the index
                // throws and the outer catch returns the failure text.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xFE8) + array[0] + StringTable.StringTable.AxCC7KspBA(0x1004) + array[1]);
                // array2 keeps each file's plain text key and array3 its wrapped form, both
                // indexed like array. The plain keys are needed later for key derivation, key
                // hashes and the decryption round trip.
                string[] array2 = new string[e];
                string[] array3 = new string[e];
                string text3 = "";
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x252));
                for (int i2 = 0; i2 < e; i2++)
                {
                    // Each file gets its own key text, built from four fresh GUID strings with one
                    // string-table text removed from each.
                    text3 = Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(0x7A), "") + Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(0x7A), "") + Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(0x7A), "") + Guid.NewGuid().ToString().Replace(StringTable.StringTable.AxCC7KspBA(0x7A), "");
                    NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0x2A0), new decimal(5));
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x2B4));
                    string encryptedKey = "";
                    // The cast keeps only the low 16 bits, so an argument of 65535 becomes -1 and
                    // takes the first branch.
                    p = (short)p;
                    // With p of -1 the key is wrapped once with o. A p of 0, or any value outside
                    // -1 to 3, leaves encryptedKey empty, so the empty-key check below ends the
                    // method with a failure text.
                    if (p == -1)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x2E4));
                        encryptedKey = GetEncryptSK(text3, o);
                    }
                    else if (p == 0)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x1016));
                    }
                    else if (p == 1)
                    {
                        // Mode 1 wraps with an empty second argument and proves the wrapping by
                        // unwrapping it again; a mismatch fails before any file is created.
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x2FE));
                        encryptedKey = GetEncryptSK(text3, "");
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x316));
                        string decryptSK = GetDecryptSK(encryptedKey);
                        if (decryptSK != text3)
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x340));
                            return StringTable.StringTable.AxCC7KspBA(0x1028);
                        }
                    }
                    else if (p == 2)
                    {
                        // Mode 2 wraps twice, first with o and then with null. It checks that
                        // unwrapping the outer layer gives back the inner wrapped text, not the
                        // plain key.
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x37C));
                        string text4 = encryptedKey = GetEncryptSK(text3, o);
                        encryptedKey = GetEncryptSK(encryptedKey, null);
                        string decryptSK2 = GetDecryptSK(encryptedKey);
                        if (decryptSK2 != text4)
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x340));
                            return StringTable.StringTable.AxCC7KspBA(0x1038);
                        }
                    }
                    else if (p == 3)
                    {
                        // Mode 3 applies the layers in the opposite order: it wraps with null,
                        // checks that unwrapping returns the plain key, and only then wraps the
                        // result with o.
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x3E6));
                        string text4 = encryptedKey = GetEncryptSK(text3, null);
                        string decryptSK2 = GetDecryptSK(text4);
                        if (decryptSK2 != text3)
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x1048));
                            return StringTable.StringTable.AxCC7KspBA(0x107C);
                        }

                        encryptedKey = GetEncryptSK(encryptedKey, o);
                    }

                    // Catches mode 0, unknown modes and a wrapping call that returned nothing.
                    if (string.IsNullOrEmpty(encryptedKey))
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x4A6));
                        return StringTable.StringTable.AxCC7KspBA(0x108C);
                    }

                    array3[i2] = encryptedKey;
                    array2[i2] = text3;
                }

                NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0x52C), new decimal(10));
                // The format call has no arguments, so the same string-table text is logged twice.
                string text5 = string.Format(StringTable.StringTable.AxCC7KspBA(0x54E), new object[0]);
                WriteWebLog(text5);
                text5 = string.Format(StringTable.StringTable.AxCC7KspBA(0x54E), new object[0]);
                WriteWebLog(text5);
                // An existing output is removed first; if the delete throws, the method returns
                // before the output is reopened.
                if (File.Exists(i))
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x56A));
                    try
                    {
                        File.Delete(i);
                    }
                    catch (Exception ex)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x584));
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x590) + ex.Message + StringTable.StringTable.AxCC7KspBA(0x5A4) + ex.StackTrace);
                        return StringTable.StringTable.AxCC7KspBA(0x109C);
                    }
                }

                // The stream stays open through encryption and signing and is closed explicitly
                // once the trailing content is written.
                FileStream fileStream = File.Open(i, FileMode.Create, FileAccess.Write);
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x5C6));
                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x5D6));
                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x62A));
                // Header elements are written in this order: bj, bk, then the certificate serial
                // number.
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x6AE), bj);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x6CC), bk);
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x6E4));
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x708), GetCertSN());
                text5 = string.Format(StringTable.StringTable.AxCC7KspBA(0x728), new object[0]);
                WriteWebLog(text5);
                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x75E));
                IntPtr hProv = IntPtr.Zero;
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x77C));
                // Tries provider and flag combinations in turn until one acquires a context. The
                // last attempt switches to the fallback provider type, and if it also fails the
                // method returns before any file content is written.
                if (!HYEN3iAUY(ref hProv, null, null, PrimaryProviderType, 0u))
                {
                    if (!HYEN3iAUY(ref hProv, null, null, PrimaryProviderType, AesProviderType))
                    {
                        if (!HYEN3iAUY(ref hProv, null, null, PrimaryProviderType, ContextFlagsTwo))
                        {
                            if (!HYEN3iAUY(ref hProv, null, null, PrimaryProviderType, ProviderFlags))
                            {
                                if (!HYEN3iAUY(ref hProv, null, null, FallbackProviderType, ProviderFlags))
                                {
                                    fileStream.Close();
                                    return StringTable.StringTable.AxCC7KspBA(0xFC2);
                                }
                            }
                        }
                    }
                }

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x794));
                IntPtr hHash = IntPtr.Zero;
                IntPtr hKey = IntPtr.Zero;
                // Builds one derived key per file. The plain key text is copied into a zero-filled
                // 128-byte buffer, keeping only the low byte of each character. The whole buffer
                // is then hashed, so derivation depends on all 128 bytes, trailing zeros included.
                IntPtr[] array4 = new IntPtr[e];
                for (int j = 0; j < e; j++)
                {
                    CryptCreateHash(hProv, HashAlgorithmId, 0u, 0u, ref hHash);
                    byte[] array5 = new byte[128];
                    for (int k = 0; k < array2[j].Length; k++)
                    {
                        array5[k] = (byte)array2[j][k];
                    }

                    CryptHashData(hHash, array5, (uint)array5.Length, 0u);
                    CryptDeriveKey(hProv, KeyAlgorithmId, hHash, 0u, ref hKey);
                    // The hash is destroyed right after derivation; array4 keeps each key handle
                    // for the encryption pass, while hKey ends up holding the last one.
                    CryptDestroyHash(hHash);
                    array4[j] = hKey;
                }

                // The side file receives exactly the same Base64 text and separators as the output
                // body, so it can be hashed on its own later without re-reading the output.
                string s = i + StringTable.StringTable.AxCC7KspBA(0x5BA);
                FileStream fileStream2 = File.Open(s, FileMode.Create, FileAccess.Write);
                for (int j = 0; j < e; j++)
                {
                    // Separators go between files only, and into both the side file and the
                    // output.
                    if (j > 0)
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(FieldSeparator);
                        fileStream2.Write(bytes, 0, bytes.Length);
                        WriteUtf8Text(fileStream, FieldSeparator);
                    }

                    // Reads 768 bytes into a 777-byte buffer, leaving 9 bytes of room beyond the
                    // data, and passes the buffer length as CryptEncrypt's limit. The 1200-byte
                    // output buffer has room for the Base64 of a full 777-byte buffer, which is
                    // 1036 characters in standard Base64.
                    int num4 = 777;
                    byte[] array6 = new byte[num4];
                    byte[] array7 = new byte[1200];
                    int count = 0;
                    int num5 = 0;
                    length = new FileInfo(array[j]).Length;
                    NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0x7AC), new decimal(20));
                    FileStream fileStream3 = File.Open(array[j], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    int num6 = 0;
                    // For an empty source file the first read returns 0, so nothing is written for
                    // it and the progress division by a zero length is never reached.
                    do
                    {
                        count = fileStream3.Read(array6, 0, 768);
                        if (count == 0)
                        {
                            break;
                        }

                        num5 += count;
                        // The final flag is set on the chunk that brings the running count to the
                        // file length. A 1000-byte file is encrypted as a 768-byte chunk with the
                        // flag false, then a 232-byte chunk with it true.
                        if ((long)num5 < length)
                        {
                            CryptEncrypt(array4[j], IntPtr.Zero, false, 0, array6, ref count, num4);
                        }
                        else
                        {
                            CryptEncrypt(array4[j], IntPtr.Zero, true, 0, array6, ref count, num4);
                        }

                        // count is replaced by the Base64 length, which is the number of bytes
                        // written to both streams.
                        count = NorvoBex.ComFunction.Base64Enc(array6, array7, count);
                        fileStream.Write(array7, 0, count);
                        fileStream2.Write(array7, 0, count);
                        // Maps progress within this file onto 20 to 90 percent: after 768 of 1536
                        // bytes it gives 20 + 768 × 70 / 1536 = 55. The bar is updated on the
                        // first chunk and then on every 50th, showing the value's text before any
                        // '.'.
                        decimal d2 = (decimal)num5 * new decimal(70) / (decimal)length + new decimal(20);
                        if (num6 % 50 == 0)
                        {
                            NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0x7D0) + d2.ToString().Split('.')[0] + StringTable.StringTable.AxCC7KspBA(0x7F6), d2);
                        }

                        num6++;
                    } while ((long)num5 < length);

                    fileStream3.Close();
                }

                // All files are encrypted at this point; the provider context is released before
                // the signing steps, which do not use it.
                fileStream2.Close();
                if (hKey != IntPtr.Zero)
                {
                    CryptDestroyKey(hKey);
                }

                if (hProv != IntPtr.Zero)
                {
                    CryptReleaseContext(hProv, 0u);
                }

                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x7FC));
                NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0x820), new decimal(90));
                text5 = string.Format(StringTable.StringTable.AxCC7KspBA(0x84C), new object[0]);
                WriteWebLog(text5);
                NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0x892), new decimal(92));
                // Signs each source file with the chosen mode and writes the signatures into the
                // output, joined by the separator. The signatures are kept individually in array8
                // for verification, and joined in text6 for the signature hash and the final
                // signed text.
                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x10AC));
                string[] array8 = new string[e];
                string text6 = "";
                for (int j = 0; j < e; j++)
                {
                    if (j > 0)
                    {
                        text6 += FieldSeparator;
                        WriteUtf8Text(fileStream, FieldSeparator);
                    }

                    array8[j] = SignFile(array[j], @as);
                    WriteWebLog(array[j]);
                    text6 += array8[j];
                    WriteUtf8Text(fileStream, array8[j]);
                }

                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x10DA));
                // Writes the hash of the joined signatures, then the certificate content for o,
                // then the two certificate texts that are later compared by subject.
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x900), NorvoBex.ComFunction.HashString(text6));
                string certContent = NorvoBex.ComFunction.GetCertContent(o);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x934), certContent);
                string certEncrypt = GetCertEncrypt();
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x95E), certEncrypt);
                string certConext = GetCertConext();
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x988), certConext);
                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x110E));
                // Writes the wrapped keys joined by the separator, then the hash of that same
                // joined text.
                string text7 = "";
                for (int j = 0; j < e; j++)
                {
                    if (j > 0)
                    {
                        text7 += FieldSeparator;
                        WriteUtf8Text(fileStream, FieldSeparator);
                    }

                    text7 += array3[j];
                    WriteUtf8Text(fileStream, array3[j]);
                }

                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0x1134));
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x9C6), NorvoBex.ComFunction.HashString(text7));
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0x9F2), bl);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xA0A), bm);
                string certUnitName = GetCertUnitName();
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xA26), certUnitName);
                // The timestamp uses a string-table format and is the prefix of three hashes: one
                // with the machine key, one with bn, and one with bp followed by bo.
                string text8 = DateTime.Now.ToString(StringTable.StringTable.AxCC7KspBA(0xA3A));
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xA64), text8);
                string text9 = GetCurrentMachineKey();
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xA7C), text9);
                text9 = text8 + text9;
                text9 = NorvoBex.ComFunction.HashString(text9);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xA94), text9);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xAB4), bn);
                text9 = text8 + bn;
                text9 = NorvoBex.ComFunction.HashString(text9);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xAC6), text9);
                string text10 = "";
                string text11 = "";
                // Builds two parallel lists joined by the separator, with no trailing separator:
                // the hash of each source file's full bytes (read wholly into memory) and
                // HashStringNew of each plain key. The stored value is the key list, then a
                // string-table text, then the file list.
                for (int j = 0; j < e; j++)
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x27E));
                    byte[] bytes2 = File.ReadAllBytes(array[j]);
                    text11 += NorvoBex.ComFunction.HashString(bytes2);
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x266));
                    text10 += NorvoBex.ComFunction.HashStringNew(array2[j]);
                    if (j + 1 < e)
                    {
                        text11 += FieldSeparator;
                        text10 += FieldSeparator;
                    }
                }

                string text15 = text10 + StringTable.StringTable.AxCC7KspBA(0xAE0) + text11;
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xAEA), text15);
                NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0xAFC), new decimal(94));
                // The side file is hashed before deletion, so the stored value covers the
                // encrypted Base64 body and its separators.
                string text16 = HashFile(s);
                if (File.Exists(s))
                {
                    File.Delete(s);
                }

                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xB2E), text16);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xB3C), StringTable.StringTable.AxCC7KspBA(0xB50));
                // The signed text joins the body hash, the joined signatures, bl, bm and the
                // certificate unit name with a string-table joiner, and ends with another
                // string-table text. EncryptStr then processes it with a string-table first
                // argument.
                string signatureSource = text16 + StringTable.StringTable.AxCC7KspBA(0xB58) + text6 + StringTable.StringTable.AxCC7KspBA(0xB58) + bl + StringTable.StringTable.AxCC7KspBA(0xB58) + bm + StringTable.StringTable.AxCC7KspBA(0xB58) + certUnitName + StringTable.StringTable.AxCC7KspBA(0xB5E);
                string text17 = EncryptStr(StringTable.StringTable.AxCC7KspBA(0xB80), signatureSource);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xBA0), text17);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xBB2), bp);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xBC6), bo);
                text9 = text8 + bp + bo;
                text9 = NorvoBex.ComFunction.HashString(text9);
                WriteXmlElement(fileStream, StringTable.StringTable.AxCC7KspBA(0xBE0), text9);
                // After this closing text the output is complete; the checks below can still
                // return a failure, but they leave the written output in place.
                WriteUtf8Text(fileStream, StringTable.StringTable.AxCC7KspBA(0xC02));
                fileStream.Flush();
                fileStream.Close();
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xC18));
                NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0xC3C), new decimal(95));
                text5 = string.Format(StringTable.StringTable.AxCC7KspBA(0xC68), new object[0]);
                WriteWebLog(text5);
                // Only for modes 2 and 3: when a file under the application's startup folder
                // exists, its text must equal the encryption certificate text exactly. A missing
                // file is only logged, while a mismatch or a read error ends with a failure text.
                if (p == 2 || p == 3)
                {
                    try
                    {
                        string text18 = Application.StartupPath + StringTable.StringTable.AxCC7KspBA(0xC86);
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xCC8) + text18);
                        if (File.Exists(text18))
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xCD6));
                            string text19 = File.ReadAllText(text18);
                            if (certEncrypt != text19)
                            {
                                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xCF0));
                                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xD16) + text19);
                                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xD32) + certEncrypt);
                                return StringTable.StringTable.AxCC7KspBA(0x1160);
                            }
                        }
                        else
                        {
                            WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xD60));
                        }
                    }
                    catch (Exception ex2)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xD7C));
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xD86) + ex2.Message + StringTable.StringTable.AxCC7KspBA(0x5A4) + ex2.StackTrace);
                        return StringTable.StringTable.AxCC7KspBA(0x1170);
                    }
                }

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xDD0));
                string text20 = certConext;
                string text21 = certEncrypt;
                string text22 = "";
                string text23 = "";
                try
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xE08) + text20);
                    // Both certificate texts are turned into bytes with the system default code
                    // page and parsed as X509 certificates. Differing subjects fail, and a text
                    // that does not parse lands in the catch with its own failure text.
                    byte[] bytes3 = Encoding.Default.GetBytes(text20);
                    X509Certificate2 x509Certificate = new X509Certificate2(bytes3);
                    text22 = x509Certificate.Subject;
                    byte[] bytes4 = Encoding.Default.GetBytes(text21);
                    X509Certificate2 x509Certificate2 = new X509Certificate2(bytes4);
                    text23 = x509Certificate2.Subject;
                    if (text22 != text23)
                    {
                        WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xE30));
                        return StringTable.StringTable.AxCC7KspBA(0x1180);
                    }
                }
                catch (Exception ex3)
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xE7E) + ex3.Message + StringTable.StringTable.AxCC7KspBA(0x5A4) + ex3.StackTrace);
                    return StringTable.StringTable.AxCC7KspBA(0x1190);
                }

                NorvoBex.CABase.UpdateProgressBar(StringTable.StringTable.AxCC7KspBA(0xEE6), new decimal(100));
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xF1C));
                // Plans one decrypted copy per file, named from the output path, the index and a
                // string-table suffix: i = "x.out" with j = 0 gives "x.out0" followed by the
                // suffix. The path list and the plain key list are both joined by the separator,
                // with no trailing separator.
                string[] array9 = new string[e];
                string text24 = "";
                string text25 = "";
                for (int j = 0; j < e; j++)
                {
                    string text26 = i + j + StringTable.StringTable.AxCC7KspBA(0xF30);
                    array9[j] = text26;
                    text24 += text26;
                    text25 += array2[j];
                    if (j != e - 1)
                    {
                        text24 += FieldSeparator;
                        text25 += FieldSeparator;
                    }
                }

                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x11A2) + i + StringTable.StringTable.AxCC7KspBA(0x11C4) + text24 + StringTable.StringTable.AxCC7KspBA(0x11E6) + e);
                // Round trip: the output just written is decrypted with the plain keys. Each copy
                // is then verified against its own signature, the context certificate and the
                // signing mode.
                if (DecryptFileEx(i, text24, text25, e, null))
                {
                    WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xF3C));
                    string text27 = "";
                    bool allVerified = true;
                    for (int j = 0; j < e; j++)
                    {
                        // Each copy that verifies is deleted. The success return requires every
                        // file to verify.
                        text27 = FileVerify(array9[j], certConext, array8[j].ToString(), @as, null, 0, 1);
                        if (text27 == StringTable.StringTable.AxCC7KspBA(0xF5A))
                        {
                            File.Delete(array9[j]);
                        }
                        else
                        {
                            allVerified = false;
                        }
                    }

                    // allVerified covers every file, and text27 holds the last file's result, so
                    // the success text is returned only when all copies verified.
                    if (allVerified && text27 == StringTable.StringTable.AxCC7KspBA(0xF5A))
                    {
                        string text29 = StringTable.StringTable.AxCC7KspBA(0xF60);
                        WriteWebLog(text29);
                        text5 = string.Format(StringTable.StringTable.AxCC7KspBA(0x121A), new object[0]);
                        WriteWebLog(text5);
                        return StringTable.StringTable.AxCC7KspBA(0xF5A);
                    }
                }

                // Reached when decryption fails or any copy fails verification; copies that failed
                // are not deleted, and control falls through to the failure return.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0x590));
            }
            catch (Exception ex4)
            {
                // Any exception thrown in the body, including file and index errors, is logged
                // with its stack trace and ends in the same failure text as the fall-through path.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(0xF8A) + ex4.StackTrace + StringTable.StringTable.AxCC7KspBA(0x5A4) + ex4.ToString());
            }

            return StringTable.StringTable.AxCC7KspBA(0xFC2);
        }
    }
}

/*
 * Writes a signed package file through WriteUtf8Text and WriteXmlElement on one output stream. It
 * holds a header of fixed text and element values, then the source file's bytes encoded chunk by
 * chunk, then a block of certificate data, hashes and an encrypted summary. The encoded stream is
 * also copied to a temporary file, so that HashFile can hash it before the file is deleted. Each
 * stage is logged through WriteWebLog, and the method reports success or failure only through
 * which table string it returns.
 */
using System;
using System.IO;
using NorvoBex;

namespace FileSealing
{
	internal abstract partial class ArchiveFileBuilder : CABase
	{
		/// <summary>
		/// Returns the table string 3930 when the package is complete, and the table string 4034
		/// after any exception; the exception is logged and not rethrown, so callers must compare
		/// the returned text. Elements appear in call order, so reordering calls changes the
		/// package layout.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string WriteSignedPackage(string sourcePath, string targetPath, string certPath, short signMode, string headerValue1, string headerValue2, string signerValue1, string signerValue2, string checkedValue, string extraValue1, string extraValue2)
		{
			// Declared outside the try so the catch block can close a partly written output.
			FileStream output = null;
			try
			{
				var message =  string.Format(StringTable.StringTable.AxCC7KspBA(1358));
				WriteWebLog(message);
				// The temporary path is the target path plus a table suffix, so it sits beside the
				// output.
				var tempPath =  targetPath + StringTable.StringTable.AxCC7KspBA(1466);
				output =  File.Open(targetPath, FileMode.Create, FileAccess.Write);
				var tempStream =  File.Open(tempPath, FileMode.Create, FileAccess.Write);
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(1478));
				WriteUtf8Text(output, StringTable.StringTable.AxCC7KspBA(1494));
				WriteUtf8Text(output, StringTable.StringTable.AxCC7KspBA(1578));
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(1710), headerValue1);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(1740), headerValue2);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(1800), GetCertSN());
				message = string.Format(StringTable.StringTable.AxCC7KspBA(1832));
				WriteWebLog(message);
				WriteUtf8Text(output, StringTable.StringTable.AxCC7KspBA(1886));
				var bufferSize =  777;
				var readBuffer =  new byte[bufferSize];
				var encodedBuffer =  new byte[1200];
				var count =  0;
				var totalRead =  0;
				// The loop stops once this many bytes are read, or earlier when Read returns zero,
				// so bytes the source gains afterwards are read only if they fall inside the final
				// chunk.
				var fileLength =  new System.IO.FileInfo(sourcePath).Length;
				var input =  File.Open(sourcePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				do
				{
					// Reads at most 768 bytes of the 777-byte buffer; 768 is a multiple of three,
					// so every full chunk ends on a whole group if Base64Enc is standard Base64.
					count = input.Read(readBuffer, 0, 768);
					if (count == 0) break;
					totalRead += count;
					// Count is reused as the number of encoded bytes, which both streams then
					// write.
					count = ComFunction.Base64Enc(readBuffer, encodedBuffer, count);
					output.Write(encodedBuffer, 0, count);
					// The temporary copy receives exactly the encoded bytes written to the output.
					tempStream.Write(encodedBuffer, 0, count);
				}
				while (totalRead<fileLength);
				input.Close();
				tempStream.Close();
				WriteUtf8Text(output, StringTable.StringTable.AxCC7KspBA(2044));
				message = string.Format(StringTable.StringTable.AxCC7KspBA(2124));
				WriteWebLog(message);
				// The signature is taken over the original source file, while the file hash below
				// covers the encoded copy.
				var signature =  SignFile(sourcePath, signMode);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2262), signature);
				var certContent =  ComFunction.GetCertContent(certPath);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2356), certContent);
				var certEncrypt =  GetCertEncrypt();
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2398), certEncrypt);
				var certContext =  GetCertConext();
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2440), certContext);
				// This element is written with an empty value.
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2468), "");
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2546), signerValue1);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2570), signerValue2);
				var unitName =  GetCertUnitName();
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2598), unitName);
				// One timestamp is taken here, written once and prefixed to each of the three
				// hashed strings below, so each hash ties to the written timestamp.
				var timestamp =  DateTime.Now.ToString(StringTable.StringTable.AxCC7KspBA(2618));
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2660), timestamp);
				// The key is read here for hashing and read again for the written element.
				message = GetCurrentMachineKey();
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2684), GetCurrentMachineKey());
				message = timestamp + message;
				message = ComFunction.HashString(message);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2708), message);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2740), checkedValue);
				message = timestamp + checkedValue;
				message = ComFunction.HashString(message);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2758), message);
				// Hashed only after the temporary stream was closed above, then deleted.
				var fileHash =  HashFile(tempPath);
				File.Delete(tempPath);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2862), fileHash);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2876), StringTable.StringTable.AxCC7KspBA(2896));
				// Five values separated by table strings and closed by another table string;
				// EncryptStr takes its first argument from the table and the joined text as the
				// second.
				var parts =  new[] { fileHash, StringTable.StringTable.AxCC7KspBA(2904), signature, StringTable.StringTable.AxCC7KspBA(2904), signerValue1, StringTable.StringTable.AxCC7KspBA(2904), signerValue2, StringTable.StringTable.AxCC7KspBA(2904), unitName, StringTable.StringTable.AxCC7KspBA(2910) };
				var joined =  string.Concat(parts);
				var encrypted =  EncryptStr(StringTable.StringTable.AxCC7KspBA(2944), joined);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2976), encrypted);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(2994), extraValue1);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(3014), extraValue2);
				message = timestamp + extraValue1 + extraValue2;
				message = ComFunction.HashString(message);
				WriteXmlElement(output, StringTable.StringTable.AxCC7KspBA(3040), message);
				WriteUtf8Text(output, StringTable.StringTable.AxCC7KspBA(3074));
				output.Flush();
				// The output is closed here on success and in the catch block on failure.
				output.Close();
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(4700));
				return StringTable.StringTable.AxCC7KspBA(3930);
			}
			catch (Exception ex)
			{
				// Failures from any step, including opening files or signing, end here and are
				// logged with the stack trace and full exception text.
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(3978) + ex.StackTrace + ex.ToString());
				if (output != null) output.Close();
			}
			return StringTable.StringTable.AxCC7KspBA(4034);
		}
	}
}

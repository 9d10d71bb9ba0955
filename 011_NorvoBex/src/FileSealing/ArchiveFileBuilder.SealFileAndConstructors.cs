/*
 * Writes an archive file that wraps a source file in a tagged text layout. The layout is fixed
 * opening text, two header elements, the source content encoded chunk by chunk, then the
 * certificate, the signed data, an optional value, info fields, a timestamp, an encrypted form of
 * the signed data and a hash. The encoded content also goes to a temporary side file, which is
 * hashed with HashFile and deleted before the hash is appended. The constructors set instance
 * string fields and static numeric fields.
 */
using System;
using System.Web;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using NorvoBex;
using System.Runtime.CompilerServices;
using System.IO;
using System.Xml.Xsl;
using System.Diagnostics;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
namespace FileSealing
{
	internal abstract partial class ArchiveFileBuilder : CABase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int SealFile(string sourceFile, string archiveFile, string firstHeader, string secondHeader, string certificate, string signedData, string optionalValue, string firstInfo, string secondInfo, string thirdInfo, string fourthInfo, string fifthInfo)
		{
			FileStream writer = null, tempWriter = null, source = null;
			string tempFile = null;
			try
			{
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(490) + DateTime.Now);
				// Returns 0 before any file is opened. Other null arguments, such as certificate,
				// throw later and end in the catch block.
				if (string.IsNullOrEmpty(sourceFile) || string.IsNullOrEmpty(archiveFile))
				{
					return 0;
				}
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(8468) + archiveFile + DateTime.Now);
				// The temporary path is the archive path plus a table suffix. Both files open with
				// FileMode.Create, so existing files are truncated.
				tempFile = archiveFile + StringTable.StringTable.AxCC7KspBA(1466);
				writer = File.Open(archiveFile, FileMode.Create, FileAccess.Write);
				tempWriter = File.Open(tempFile, FileMode.Create, FileAccess.Write);
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(1478));
				WriteUtf8Text(writer, StringTable.StringTable.AxCC7KspBA(1494));
				WriteUtf8Text(writer, StringTable.StringTable.AxCC7KspBA(8502));
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(8634), firstHeader);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(1800), secondHeader);
				string message = string.Format(StringTable.StringTable.AxCC7KspBA(8650) + DateTime.Now);
				WriteWebLog(message);
				WriteUtf8Text(writer, StringTable.StringTable.AxCC7KspBA(8716));
				// Each pass reads at most 768 bytes into the 777-byte buffer. Since 768 is
				// divisible by three, every chunk except the last is a whole number of three-byte
				// groups, and the 1200-byte buffer receives each encoded chunk.
				int bufferSize = 777, count;
				byte[] buffer = new byte[bufferSize];
				byte[] encoded = new byte[1200];
				int total = 0;
				// The length is taken before opening. The loop ends when total reaches it or Read
				// returns 0, e.g. a 2000-byte file reads 768, 768, then 464 bytes.
				long length = new FileInfo(sourceFile).Length;
				source = File.Open(sourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				do
				{
					count = source.Read(buffer, 0, 768);
					if (count == 0)
					{
						break;
					}
					total += count;
					count = ComFunction.Base64Enc(buffer, encoded, count);
					writer.Write(encoded, 0, count);
					tempWriter.Write(encoded, 0, count);
				} while (total < length);
				source.Close();
				// The temporary file must be closed before HashFile reads it below.
				tempWriter.Close();
				WriteUtf8Text(writer, StringTable.StringTable.AxCC7KspBA(8750));
				message = string.Format(StringTable.StringTable.AxCC7KspBA(7170) + DateTime.Now);
				WriteWebLog(message);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(7224), certificate.Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), ""));
				message = string.Format(StringTable.StringTable.AxCC7KspBA(8790) + DateTime.Now);
				WriteWebLog(message);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(8856), signedData);
				// A null optionalValue omits the element entirely, while an empty string still
				// writes it.
				if ((object)optionalValue != null)
				{
					message = string.Format(StringTable.StringTable.AxCC7KspBA(8898) + DateTime.Now);
					WriteWebLog(message);
					WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(8972), optionalValue);
				}
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2546), firstInfo);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2570), secondInfo);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2598), thirdInfo);
				string timestamp = DateTime.Now.ToString(StringTable.StringTable.AxCC7KspBA(2618));
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2660), timestamp);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2740), fourthInfo);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2876), fifthInfo);
				// The hash covers only the encoded content in the side file, not the headers or
				// other elements.
				string hash = HashFile(tempFile);
				File.Delete(tempFile);
				string encrypted = EncryptStr(StringTable.StringTable.AxCC7KspBA(2944), signedData);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2976), encrypted);
				WriteXmlElement(writer, StringTable.StringTable.AxCC7KspBA(2862), hash);
				WriteUtf8Text(writer, StringTable.StringTable.AxCC7KspBA(9022));
				writer.Flush();
				writer.Close();
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(9048));
				return 1;
			}
			catch (Exception ex)
			{
				// Closes whatever was opened and deletes the temporary file only if its stream was
				// created. The partly written archive file stays on disk, and the method returns
				// 0.
				WriteWebLog(StringTable.StringTable.AxCC7KspBA(9094) + ex.StackTrace + ex.ToString());
				try
				{
					if (source != null) source.Close();
					if (tempWriter != null) tempWriter.Close();
					if (writer != null) writer.Close();
					if (tempWriter != null) File.Delete(tempFile);
				}
				catch (Exception)
				{
				}
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected ArchiveFileBuilder()
		{
			// Starts cachedMachineKey empty and sets two string fields from the table for each
			// instance.
			cachedMachineKey = "";
			DiD4Adveq = StringTable.StringTable.AxCC7KspBA(9156);
			FieldSeparator = StringTable.StringTable.AxCC7KspBA(9172);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ArchiveFileBuilder()
		{
			// Runs once per type and sets the numeric static fields shared by every provider
			// instance.
			PrimaryProviderType = 0xC;
			AesProviderType = 0x8;
			ContextFlagsTwo = 0x20;
			ProviderFlags = 0xF0000000;
			FallbackProviderType = 0x12;
			HashAlgorithmId = 0x8004;
			KeyAlgorithmId = 0x66C3;
		}
	}
}

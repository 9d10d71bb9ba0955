/*
 * Drives a late-bound certificate client object to log in to a certificate device, read
 * certificate fields, sign, verify, and wrap or unwrap session keys in envelopes, and builds
 * package files from those operations. CAInit must create clientObject before any other member
 * runs, because every other member calls into it through InvokeMember and fails on null. CertInit
 * and CheckPassword handle the login. CreateLastTBFile chooses an envelope mode and, for every
 * mode except 0, encrypts the input with a key derived from a random session key; mode 0 is handed
 * to WriteSignedPackage, which stores the input unencrypted. Both writers emit the same sequence
 * of elements, and CreateLastTBFile then decrypts and verifies its own output before reporting
 * success.
 */
using NorvoBex;
using FileSealing;
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace App.CertBridge
{
	using rf4x61f62MGwoGx8xhk;
	/// <summary>
	/// Fills in the ArchiveFileBuilder overrides for one kind of certificate client; several of the
	/// overrides return empty values.
	/// </summary>
	internal class CertificateBridge18 : ArchiveFileBuilder
	{
		/// <summary>
		/// COM instance made by CAInit and cleared by CAClose; it is the target of every
		/// InvokeMember call, so it must be set before any other method is used.
		/// </summary>
		private object clientObject;

		/// <summary>
		/// Static, so it is shared by all instances: CAClose on one bridge resets it for all of
		/// them. CheckPassword reuses an existing session only when this is 1.
		/// </summary>
		private static int loginState;

		/// <summary>
		/// Returned as the same array instance on every call, so a caller that changes an element
		/// changes what later calls see.
		/// </summary>
		private string[] progIds = new string[2]
		{
			StringTable.AxCC7KspBA(79312),
			StringTable.AxCC7KspBA(391410)
		};

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string[] GetProgID()
		{
			return progIds;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int CAInit(int random)
		{
			try
			{
				// The CLSID text comes from the string table. Type.GetTypeFromCLSID returns a type
				// even for an unregistered CLSID, so an unknown class usually fails at
				// CreateInstance below and lands in the catch.
				Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.AxCC7KspBA(321244)));
				clientObject = Activator.CreateInstance(typeFromCLSID);
				return 1;
			}
			catch (Exception ex)
			{
				// On failure the exception message goes to the user and the method returns 0,
				// leaving clientObject at its previous value.
				MessageBox.Show(ex.Message);
				return 0;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CAClose()
		{
			// Dropping the object here means any later call except CAInit throws a
			// NullReferenceException until CAInit runs again.
			clientObject = null;
			loginState = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int CertInit(int random, string package, string password)
		{
			try
			{
				// Login comes first; if CheckPassword returns false the method falls through to
				// return 1 without touching the certificate.
				if (CheckPassword(0))
				{
					// Fetches the certificate by the table name and selector 7; GetCertSN,
					// GetCertConext, SignData and GetCurrentMachineKey2 use the same pair.
					object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
					{
						StringTable.AxCC7KspBA(321616),
						7
					});
					// After each client call the code reads an error code through entry 321512,
					// and any non-zero value makes this method return 1.
					object errorCode = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321512), BindingFlags.InvokeMethod, null, clientObject, null);
					if (Convert.ToInt32(errorCode) != 0)
					{
						return 1;
					}
					// Reads an extension value (type 2, name 390972) from the certificate. After
					// decoding, its text decides which of the two branches below classifies the
					// certificate.
					object extValue = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
					{
						cert,
						2,
						StringTable.AxCC7KspBA(390972),
						0
					});
					errorCode = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321512), BindingFlags.InvokeMethod, null, clientObject, null);
					if (Convert.ToInt32(errorCode) != 0)
					{
						return 1;
					}
					// Decodes the extension value through entry 322064; SignData and GetEncryptSK
					// put their input data through the same decode before use.
					object decoded = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322064), BindingFlags.InvokeMethod, null, clientObject, new object[1]
					{
						extValue
					});
					errorCode = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321512), BindingFlags.InvokeMethod, null, clientObject, null);
					if (Convert.ToInt32(errorCode) != 0)
					{
						return 1;
					}
					// First certificate kind: two more extensions are read, and their error codes
					// choose the result.
					if (decoded.ToString().Equals(StringTable.AxCC7KspBA(390994)))
					{
						object firstValue = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
						{
							cert,
							2,
							StringTable.AxCC7KspBA(391054),
							0
						});
						// The error code is read right after each extension lookup, because the
						// next call would overwrite it.
						int firstError = Convert.ToInt32(clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321512), BindingFlags.InvokeMethod, null, clientObject, null));
						object secondValue = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
						{
							cert,
							2,
							StringTable.AxCC7KspBA(391084),
							0
						});
						int secondError = Convert.ToInt32(clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321512), BindingFlags.InvokeMethod, null, clientObject, null));
						// Mapping: the first lookup fails gives 4; the first succeeds and the
						// second fails gives 2; both succeed gives 3. Every case returns, so this
						// branch never reaches the second kind's check.
						if (firstError != 0)
						{
							return 4;
						}
						if (firstError == 0 && secondError != 0)
						{
							return 2;
						}
						if (firstError == 0 && secondError == 0)
						{
							return 3;
						}
					}
					// Second certificate kind: the result comes from fields in the certificate's
					// info text (selector 7) instead of error codes.
					if (decoded.ToString().Equals(StringTable.AxCC7KspBA(391114)))
					{
						string certInfo = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321652), BindingFlags.InvokeMethod, null, clientObject, new object[2]
						{
							cert,
							7
						}).ToString();
						// The info text is split on newline alone, so a trailing carriage return
						// stays on each line. Fewer than six lines makes the index below throw,
						// and the catch turns that into 1.
						string[] infoLines = certInfo.Split('\n');
						// An empty sixth line gives 2. Otherwise a fourth line equal to table
						// entry 391182 gives 4, and anything else gives 3.
						if (infoLines[5].ToString() == "")
						{
							return 2;
						}
						if (infoLines[3].ToString() == StringTable.AxCC7KspBA(391182))
						{
							return 4;
						}
						return 3;
					}
				}
				// A decoded value that matches neither kind, or a failed login, ends here with 1.
				return 1;
			}
			catch (Exception ex)
			{
				// Any exception from the client, including a null clientObject when CAInit did not
				// run, is shown to the user and reported as 1.
				MessageBox.Show(ex.Message);
				return 1;
			}
		}

		/// <summary>
		/// Logs in to the device, prompting for a password when no usable session exists. It
		/// returns true on success. On the failure paths it repeats the reset call (entry 321348)
		/// before returning false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool CheckPassword(int index)
		{
			// A session is reused only when loginState is 1 and the status call with argument 2
			// returns 0; otherwise the full login sequence below runs.
			if (loginState == 1)
			{
				object state = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321320), BindingFlags.InvokeMethod, null, clientObject, new object[1]
				{
					2
				});
				if (Convert.ToInt32(state) == 0)
				{
					return true;
				}
			}
			// Reset call that runs before the device count is read; the same call follows a failed
			// open and a rejected password.
			clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321348), BindingFlags.InvokeMethod, null, clientObject, new object[0]);
			object deviceCount = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321378), BindingFlags.InvokeMethod, null, clientObject, new object[0]);
			// A negative count shows a message and stops. Zero or more passes through, and the
			// count is handed to the next call.
			if (Convert.ToInt32(deviceCount) < 0)
			{
				MessageBox.Show(StringTable.AxCC7KspBA(321416));
				return false;
			}
			object opened = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321438), BindingFlags.InvokeMethod, null, clientObject, new object[1]
			{
				deviceCount
			});
			// The second result overwrites the first; neither is checked directly, and success is
			// judged only by the error code read next.
			opened = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321478), BindingFlags.InvokeMethod, null, clientObject, new object[0]);
			object errorCode = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321512), BindingFlags.InvokeMethod, null, clientObject, new object[0]);
			if (Convert.ToInt32(errorCode) != 0)
			{
				clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321348), BindingFlags.InvokeMethod, null, clientObject, new object[0]);
				return false;
			}
			// The dialog blocks until closed, and whatever is in passText is then sent, even an
			// empty string.
			frmPassWord passwordForm = new frmPassWord();
			passwordForm.ShowDialog();
			string passText = passwordForm.passText;
			// Login call with the same argument 2 that the status check uses, plus the typed
			// password.
			object loginResult = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321532), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				2,
				passText
			});
			// The login result is compared with table entry 4034, the same entry the other methods
			// return on their failure paths; a match means success here.
			if (loginResult.ToString() == StringTable.AxCC7KspBA(4034))
			{
				return true;
			}
			clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321348), BindingFlags.InvokeMethod, null, clientObject, new object[0]);
			MessageBox.Show(StringTable.AxCC7KspBA(247294));
			return false;
		}

		/// <summary>
		/// Reads the certificate serial: it fetches the certificate by the shared name and selector
		/// 7, then asks for info field 3.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertSN()
		{
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321616),
				7
			});
			object serial = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321652), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				cert,
				3
			});
			return serial.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertUnitName()
		{
			// Reads the unit name from the same certificate as extension type 1 with name 321740.
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321616),
				7
			});
			object unitName = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
			{
				cert,
				1,
				StringTable.AxCC7KspBA(321740),
				0
			});
			return unitName.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertValidDate()
		{
			// Uses the other certificate name and selector 8, the same pair GetCertEncrypt and
			// GetEncryptSK use, then reads info field 6.
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321760),
				8
			});
			object validity = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321652), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				cert,
				6
			});
			// Takes the 9 characters starting at index 14, so the info text needs at least 23
			// characters or Substring throws.
			string text = validity.ToString().Substring(14, 9);
			// Splits the 9 characters 5/2/2 with dashes: for example, ABCDEFGHI becomes
			// ABCDE-FG-HI.
			return text.Substring(0, 5) + '-' + text.Substring(5, 2) + '-' + text.Substring(7, 2);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertDN(string unitId)
		{
			// Returns a fixed table string and does not depend on unitId or the client object.
			return StringTable.AxCC7KspBA(321796);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertConext()
		{
			// Returns the certificate fetched by the shared name and selector 7 as text.
			// CreateLastTBFile later parses this text as an X.509 certificate.
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321616),
				7
			});
			return cert.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string SignData(string data, short signFlag)
		{
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321616),
				7
			});
			// The input goes through the same decode call (entry 322064) as in CertInit before it
			// is signed.
			object decoded = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322064), BindingFlags.InvokeMethod, null, clientObject, new object[1]
			{
				data
			});
			// Signs with the shared certificate name, mode 4, the certificate object and the
			// decoded data; signFlag plays no part in the call.
			object signature = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322102), BindingFlags.InvokeMethod, null, clientObject, new object[4]
			{
				StringTable.AxCC7KspBA(321616),
				4,
				cert,
				decoded
			});
			return signature.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string DataVerify(string inData, string signCert, string signData, short signFlag, string inRandom, short randomLength, short encodeFlag)
		{
			try
			{
				// Passes only signCert and signData to the verify call. The result is then
				// converted to text, and that text must equal inData exactly.
				object verifyResult = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322134), BindingFlags.InvokeMethod, null, clientObject, new object[2]
				{
					signCert,
					signData
				});
				string verified = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322170), BindingFlags.InvokeMethod, null, clientObject, new object[1]
				{
					verifyResult
				}).ToString();
				// Returns table entry 3930 on a match and 4034 otherwise, the same success and
				// failure pair the package writers return.
				if (verified.Equals(inData))
				{
					return StringTable.AxCC7KspBA(3930);
				}
				return StringTable.AxCC7KspBA(4034);
			}
			catch
			{
				// Any exception, for example from a null clientObject or a failed verify, is
				// reported as the failure entry rather than being rethrown.
				return StringTable.AxCC7KspBA(4034);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertEncrypt()
		{
			// Same name and selector 8 as GetCertValidDate; the result is the certificate text
			// CreateLastTBFile compares with the certificate saved next to the application.
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321760),
				8
			});
			return cert.ToString();
		}

		/// <summary>
		/// Wraps data in an envelope for a certificate: a certificate file at certFile if one
		/// exists, otherwise the device certificate from name 321760 and selector 8.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetEncryptSK(string data, string certFile)
		{
			string envelope;
			// File.Exists returns false for null or empty paths, so CreateLastTBFile's calls with
			// "" and null always use the device certificate.
			if (File.Exists(certFile))
			{
				WriteWebLog(StringTable.AxCC7KspBA(391206));
				// Removes four table strings from the file text, so the envelope call receives
				// only the remaining certificate body.
				string certText = File.ReadAllText(certFile).Replace(StringTable.AxCC7KspBA(7252), "").Replace(StringTable.AxCC7KspBA(7310), "");
				certText = certText.Replace(StringTable.AxCC7KspBA(10274), "");
				certText = certText.Replace(StringTable.AxCC7KspBA(10280), "");
				object decodedData = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322064), BindingFlags.InvokeMethod, null, clientObject, new object[1]
				{
					data
				});
				// Envelope call with the cleaned certificate text, mode 101 and the decoded data;
				// the device branch below uses the same mode.
				envelope = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322298), BindingFlags.InvokeMethod, null, clientObject, new object[3]
				{
					certText,
					101,
					decodedData
				}).ToString();
				return envelope;
			}
			WriteWebLog(StringTable.AxCC7KspBA(391234));
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321760),
				8
			});
			object decoded = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322064), BindingFlags.InvokeMethod, null, clientObject, new object[1]
			{
				data
			});
			envelope = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322298), BindingFlags.InvokeMethod, null, clientObject, new object[3]
			{
				cert,
				101,
				decoded
			}).ToString();
			return envelope;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetDecryptSK(string envelope)
		{
			// Opens an envelope with the device certificate name 321760 and mode 5.
			// CreateLastTBFile expects this to return exactly what GetEncryptSK wrapped.
			object result = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322374), BindingFlags.InvokeMethod, null, clientObject, new object[3]
			{
				StringTable.AxCC7KspBA(321760),
				5,
				envelope
			});
			return result.ToString();
		}

		/// <summary>
		/// Writes the package without encryption. The input goes in as plain base64, the envelope
		/// element stays empty, and there is no hash element for the signature or envelope. The
		/// method does not repeat the decrypt-and-verify check that CreateLastTBFile runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string WriteSignedPackage(string inputFile, string saveFilePath, string unitId, short signFlag, string sealData, string sealDn, string sealXmlFile, string sealDestineJson, string patchList, string extraInfo, string level)
		{
			try
			{
				string logText = string.Format(StringTable.AxCC7KspBA(1358));
				WriteWebLog(logText);
				// A side file next to the output receives the same base64 text as the package
				// body; it is hashed and then deleted further down.
				string tempFile = saveFilePath + StringTable.AxCC7KspBA(1466);
				FileStream outputStream = File.Open(saveFilePath, FileMode.Create, FileAccess.Write);
				FileStream tempStream = File.Open(tempFile, FileMode.Create, FileAccess.Write);
				WriteWebLog(StringTable.AxCC7KspBA(1478));
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(1494));
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(1578));
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(1710), sealData);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(1740), sealDn);
				WriteWebLog(StringTable.AxCC7KspBA(391262));
				// An empty device key stops the write: both streams are closed and the failure
				// entry is returned, and the partly written output file is left on disk.
				logText = GetCurrentMachineKey2();
				if (logText == "")
				{
					WriteWebLog(StringTable.AxCC7KspBA(5554));
					outputStream.Close();
					tempStream.Close();
					return StringTable.AxCC7KspBA(4034);
				}
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(391284), logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(1800), GetCertSN());
				logText = string.Format(StringTable.AxCC7KspBA(1832));
				WriteWebLog(logText);
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(1886));
				// Reads are capped at 768 bytes, a multiple of 3, so each full chunk
				// base64-encodes without padding and the chunks join into one continuous encoding.
				// For example, 768 bytes become 1024 characters, which fits the 1200-byte buffer.
				int bufferSize = 777;
				byte[] readBuffer = new byte[bufferSize];
				byte[] base64Buffer = new byte[1200];
				int readCount = 0;
				int totalRead = 0;
				// The loop stops when the bytes read reach this length or a read returns 0,
				// whichever comes first.
				long length = new FileInfo(inputFile).Length;
				FileStream inputStream = File.Open(inputFile, FileMode.Open);
				do
				{
					readCount = inputStream.Read(readBuffer, 0, 768);
					if (readCount == 0)
					{
						break;
					}
					totalRead += readCount;
					// Base64Enc's return value is taken as the number of encoded bytes, and
					// exactly that many are written to both streams.
					readCount = ComFunction.Base64Enc(readBuffer, base64Buffer, readCount);
					outputStream.Write(base64Buffer, 0, readCount);
					tempStream.Write(base64Buffer, 0, readCount);
				}
				while (totalRead < length);
				inputStream.Close();
				// The side file must be closed before HashFile reads it further down.
				tempStream.Close();
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(2044));
				logText = string.Format(StringTable.AxCC7KspBA(2124));
				WriteWebLog(logText);
				// Signs the original input file, not the base64 copy.
				string signature = SignFile(inputFile, signFlag);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2262), signature);
				string certContent = ComFunction.GetCertContent(unitId);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2356), certContent);
				string certEncrypt = GetCertEncrypt();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2398), certEncrypt);
				string certConext = GetCertConext();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2440), certConext);
				// In this plain mode the envelope element is written empty, in the same position
				// where CreateLastTBFile writes the real envelope.
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2468), "");
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2546), sealXmlFile);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2570), sealDestineJson);
				string certUnitName = GetCertUnitName();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2598), certUnitName);
				string timeStamp = DateTime.Now.ToString(StringTable.AxCC7KspBA(2618));
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2660), timeStamp);
				// GetCurrentMachineKey is called twice: the first result goes into the hash and
				// the second is written. The code assumes both calls return the same value.
				logText = GetCurrentMachineKey();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2684), GetCurrentMachineKey());
				// Each integrity element is the HashString of the timestamp followed by the value
				// it covers, so a reader needs the timestamp element to check them.
				logText = timeStamp + logText;
				logText = ComFunction.HashString(logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2708), logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2740), patchList);
				logText = timeStamp + patchList;
				logText = ComFunction.HashString(logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2758), logText);
				// The side file is hashed and then deleted. Its hash covers the base64 body as
				// written, not the raw input.
				string tempHash = HashFile(tempFile);
				File.Delete(tempFile);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2862), tempHash);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2876), StringTable.AxCC7KspBA(2896));
				// Joins the body hash, signature, seal XML, seal destination and unit name with a
				// table separator and a table terminator, then encrypts the result with a table
				// key through EncryptStr.
				string summary = tempHash + StringTable.AxCC7KspBA(2904) + signature + StringTable.AxCC7KspBA(2904) + sealXmlFile + StringTable.AxCC7KspBA(2904) + sealDestineJson + StringTable.AxCC7KspBA(2904) + certUnitName + StringTable.AxCC7KspBA(2910);
				string encryptedSummary = EncryptStr(StringTable.AxCC7KspBA(2944), summary);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2976), encryptedSummary);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2994), extraInfo);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(3014), level);
				logText = timeStamp + extraInfo + level;
				logText = ComFunction.HashString(logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(3040), logText);
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(3074));
				outputStream.Flush();
				outputStream.Close();
				WriteWebLog(StringTable.AxCC7KspBA(4700));
				return StringTable.AxCC7KspBA(3930);
			}
			catch (Exception ex2)
			{
				WriteWebLog(StringTable.AxCC7KspBA(3978) + ex2.StackTrace + ex2.ToString());
			}
			return StringTable.AxCC7KspBA(4034);
		}

		/// <summary>
		/// Builds the encrypted package. It makes a session key, wraps it according to
		/// envelopeFlag, encrypts the input with a key derived from it, and writes the elements. It
		/// then checks the certificates and decrypts and verifies its own output. It returns entry
		/// 3930 only when all of these pass.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string CreateLastTBFile(string inputFile, string saveFilePath, string unitId, int envelopeFlag, short signFlag, string sealData, string sealDn, string sealXmlFile, string sealDestineJson, string patchList, string level, string extraInfo)
		{
			try
			{
				WriteWebLog(StringTable.AxCC7KspBA(410));
				WriteWebLog(StringTable.AxCC7KspBA(490));
				if (string.IsNullOrEmpty(inputFile) || string.IsNullOrEmpty(saveFilePath))
				{
					return StringTable.AxCC7KspBA(4034);
				}
				WriteWebLog(StringTable.AxCC7KspBA(546));
				// signFlag must be 0 or 1; any other value returns failure before anything is
				// written.
				if (signFlag < 0 || signFlag > 1)
				{
					return StringTable.AxCC7KspBA(4034);
				}
				WriteWebLog(StringTable.AxCC7KspBA(594));
				// The session key is four new GUIDs in text form, with table entry 122 removed
				// from each, joined together. It is fresh on every call.
				string sessionKey = Guid.NewGuid().ToString().Replace(StringTable.AxCC7KspBA(122), "") + Guid.NewGuid().ToString().Replace(StringTable.AxCC7KspBA(122), "") + Guid.NewGuid().ToString().Replace(StringTable.AxCC7KspBA(122), "") + Guid.NewGuid().ToString().Replace(StringTable.AxCC7KspBA(122), "");
				WriteWebLog(StringTable.AxCC7KspBA(692));
				string envelope = "";
				// The cast keeps only the low 16 bits: for example, 65535 becomes -1 and takes the
				// first branch, and 65536 becomes 0 and delegates to WriteSignedPackage.
				envelopeFlag = (short)envelopeFlag;
				// Mode -1 wraps the session key for the certificate file named by unitId, falling
				// back to the device certificate if no such file exists.
				if (envelopeFlag == -1)
				{
					WriteWebLog(StringTable.AxCC7KspBA(740));
					envelope = GetEncryptSK(sessionKey, unitId);
				}
				else
				{
					if (envelopeFlag == 0)
					{
						// Mode 0 hands the whole job to the unencrypted writer, so none of the
						// checks below run for it.
						return WriteSignedPackage(inputFile, saveFilePath, unitId, signFlag, sealData, sealDn, sealXmlFile, sealDestineJson, patchList, extraInfo, level);
					}
					if (envelopeFlag == 1)
					{
						WriteWebLog(StringTable.AxCC7KspBA(766));
						// Mode 1 wraps for the device certificate and then unwraps it right away.
						// The round trip must give back the exact session key, or the method fails
						// before any file is touched.
						envelope = GetEncryptSK(sessionKey, "");
						WriteWebLog(StringTable.AxCC7KspBA(790));
						string decrypted = GetDecryptSK(envelope);
						if (decrypted != sessionKey)
						{
							WriteWebLog(StringTable.AxCC7KspBA(832));
							return StringTable.AxCC7KspBA(4034);
						}
					}
					else if (envelopeFlag == 2)
					{
						WriteWebLog(StringTable.AxCC7KspBA(892));
						// Mode 2 nests two envelopes: an inner one for unitId's certificate and an
						// outer one for the device certificate. Only the outer layer is unwrapped
						// and compared, because only the device certificate can be opened here.
						string firstEnvelope = envelope = GetEncryptSK(sessionKey, unitId);
						envelope = GetEncryptSK(envelope, null);
						string decrypted2 = GetDecryptSK(envelope);
						if (decrypted2 != firstEnvelope)
						{
							WriteWebLog(StringTable.AxCC7KspBA(832));
							return StringTable.AxCC7KspBA(4034);
						}
					}
				}
				// Any envelopeFlag value other than -1, 1 or 2 leaves the envelope empty, and the
				// method stops here.
				if (string.IsNullOrEmpty(envelope))
				{
					WriteWebLog(StringTable.AxCC7KspBA(1190));
					return StringTable.AxCC7KspBA(4034);
				}
				string logText = string.Format(StringTable.AxCC7KspBA(1358));
				WriteWebLog(logText);
				logText = string.Format(StringTable.AxCC7KspBA(1358));
				WriteWebLog(logText);
				// An existing output is deleted first; if that fails the method returns failure
				// instead of writing over it.
				if (File.Exists(saveFilePath))
				{
					WriteWebLog(StringTable.AxCC7KspBA(1386));
					try
					{
						File.Delete(saveFilePath);
					}
					catch (Exception ex)
					{
						WriteWebLog(StringTable.AxCC7KspBA(1412));
						WriteWebLog(StringTable.AxCC7KspBA(1424) + ex.Message);
						return StringTable.AxCC7KspBA(4034);
					}
				}
				string tempFile = saveFilePath + StringTable.AxCC7KspBA(1466);
				FileStream outputStream = File.Open(saveFilePath, FileMode.Create, FileAccess.Write);
				FileStream tempStream = File.Open(tempFile, FileMode.Create, FileAccess.Write);
				WriteWebLog(StringTable.AxCC7KspBA(1478));
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(1494));
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(1578));
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(1710), sealData);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(1740), sealDn);
				WriteWebLog(StringTable.AxCC7KspBA(391262));
				logText = GetCurrentMachineKey2();
				if (logText == "")
				{
					WriteWebLog(StringTable.AxCC7KspBA(5554));
					outputStream.Close();
					tempStream.Close();
					return StringTable.AxCC7KspBA(4034);
				}
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(391284), logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(1800), GetCertSN());
				logText = string.Format(StringTable.AxCC7KspBA(1832));
				WriteWebLog(logText);
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(1886));
				IntPtr provider = IntPtr.Zero;
				WriteWebLog(StringTable.AxCC7KspBA(1916));
				// Tries up to five provider-type and flag combinations, stopping at the first that
				// succeeds. If all fail, provider stays zero and the crypto calls below get a null
				// handle.
				if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, 0u))
				{
					if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, AesProviderType))
					{
						if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, ContextFlagsTwo))
						{
							if (!HYEN3iAUY(ref provider, null, null, PrimaryProviderType, ProviderFlags))
							{
								HYEN3iAUY(ref provider, null, null, FallbackProviderType, ProviderFlags);
							}
						}
					}
				}
				WriteWebLog(StringTable.AxCC7KspBA(1940));
				IntPtr hash = IntPtr.Zero;
				IntPtr key = IntPtr.Zero;
				// The session key is turned into a cipher key by hashing it and deriving the key
				// from the hash; the hash handle is destroyed once the key exists.
				CryptCreateHash(provider, HashAlgorithmId, 0u, 0u, ref hash);
				// The whole 128-byte array is hashed, including any zero bytes after the key text.
				// Each character is cut to its low 8 bits. DecryptFile later receives the same
				// sessionKey and must build the same bytes.
				byte[] keyBytes = new byte[128];
				for (int index = 0; index < sessionKey.Length; index++)
				{
					keyBytes[index] = (byte)sessionKey[index];
				}
				CryptHashData(hash, keyBytes, (uint)keyBytes.Length, 0u);
				CryptDeriveKey(provider, KeyAlgorithmId, hash, 0u, ref key);
				CryptDestroyHash(hash);
				int bufferSize = 777;
				byte[] readBuffer = new byte[bufferSize];
				byte[] base64Buffer = new byte[1200];
				int readCount = 0;
				int totalRead = 0;
				long length = new FileInfo(inputFile).Length;
				FileStream inputStream = File.Open(inputFile, FileMode.Open);
				do
				{
					// Reads 768 bytes into a 777-byte buffer. CryptEncrypt is given 777 as the
					// buffer capacity, so it may grow the last chunk by up to 9 bytes.
					readCount = inputStream.Read(readBuffer, 0, 768);
					if (readCount == 0)
					{
						break;
					}
					totalRead += readCount;
					// Only the chunk that brings totalRead up to the file length is encrypted as
					// final. Earlier chunks stay at 768 bytes, so their base64 text joins without
					// padding. An empty input exits at the first read, before any encryption call.
					if (totalRead < length)
					{
						CryptEncrypt(key, IntPtr.Zero, false, 0, readBuffer, ref readCount, bufferSize);
					}
					else
					{
						CryptEncrypt(key, IntPtr.Zero, true, 0, readBuffer, ref readCount, bufferSize);
					}
					// Base64 of the ciphertext, using the count that CryptEncrypt updated through
					// readCount, goes to both the package and the side file.
					readCount = ComFunction.Base64Enc(readBuffer, base64Buffer, readCount);
					outputStream.Write(base64Buffer, 0, readCount);
					tempStream.Write(base64Buffer, 0, readCount);
				}
				while (totalRead < length);
				inputStream.Close();
				tempStream.Close();
				// Key and provider are released as soon as the body is written; the handles are
				// only used inside the encryption loop.
				if (key != IntPtr.Zero)
				{
					CryptDestroyKey(key);
				}
				if (provider != IntPtr.Zero)
				{
					CryptReleaseContext(provider, 0u);
				}
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(2044));
				logText = string.Format(StringTable.AxCC7KspBA(2124));
				WriteWebLog(logText);
				string signature = SignFile(inputFile, signFlag);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2262), signature);
				// Unlike the plain writer, this one adds a hash of the signature, and further down
				// a hash of the envelope.
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2304), ComFunction.HashString(signature));
				string certContent = ComFunction.GetCertContent(unitId);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2356), certContent);
				string certEncrypt = GetCertEncrypt();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2398), certEncrypt);
				string certConext = GetCertConext();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2440), certConext);
				// The envelope is the only way for a reader to get the session key back, so this
				// element is needed to decrypt the package body.
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2468), envelope);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2502), ComFunction.HashString(envelope));
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2546), sealXmlFile);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2570), sealDestineJson);
				string certUnitName = GetCertUnitName();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2598), certUnitName);
				string timeStamp = DateTime.Now.ToString(StringTable.AxCC7KspBA(2618));
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2660), timeStamp);
				logText = GetCurrentMachineKey();
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2684), GetCurrentMachineKey());
				logText = timeStamp + logText;
				logText = ComFunction.HashString(logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2708), logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2740), patchList);
				logText = timeStamp + patchList;
				logText = ComFunction.HashString(logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2758), logText);
				string tempHash = HashFile(tempFile);
				File.Delete(tempFile);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2862), tempHash);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2876), StringTable.AxCC7KspBA(2896));
				string summary = tempHash + StringTable.AxCC7KspBA(2904) + signature + StringTable.AxCC7KspBA(2904) + sealXmlFile + StringTable.AxCC7KspBA(2904) + sealDestineJson + StringTable.AxCC7KspBA(2904) + certUnitName + StringTable.AxCC7KspBA(2910);
				string encryptedSummary = EncryptStr(StringTable.AxCC7KspBA(2944), summary);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2976), encryptedSummary);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(2994), extraInfo);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(3014), level);
				logText = timeStamp + extraInfo + level;
				logText = ComFunction.HashString(logText);
				WriteXmlElement(outputStream, StringTable.AxCC7KspBA(3040), logText);
				WriteUtf8Text(outputStream, StringTable.AxCC7KspBA(3074));
				outputStream.Flush();
				outputStream.Close();
				WriteWebLog(StringTable.AxCC7KspBA(3096));
				logText = string.Format(StringTable.AxCC7KspBA(3176));
				WriteWebLog(logText);
				try
				{
					// The certificate saved in this file beside the executable must match the
					// device's encryption certificate. If the file is missing, that is only logged
					// and the method continues.
					string encryptCertFile = Application.StartupPath + StringTable.AxCC7KspBA(3206);
					WriteWebLog(StringTable.AxCC7KspBA(3272) + encryptCertFile);
					if (File.Exists(encryptCertFile))
					{
						WriteWebLog(StringTable.AxCC7KspBA(3286));
						string savedCert = File.ReadAllText(encryptCertFile);
						// A mismatch returns failure, but the finished package file stays on disk.
						if (certEncrypt != savedCert)
						{
							WriteWebLog(StringTable.AxCC7KspBA(3312));
							return StringTable.AxCC7KspBA(4034);
						}
					}
					else
					{
						WriteWebLog(StringTable.AxCC7KspBA(3424));
					}
				}
				catch (Exception ex2)
				{
					WriteWebLog(StringTable.AxCC7KspBA(3452));
					WriteWebLog(StringTable.AxCC7KspBA(3462) + ex2.Message);
					return StringTable.AxCC7KspBA(4034);
				}
				WriteWebLog(StringTable.AxCC7KspBA(3536));
				string signCertText = certConext;
				string encryptCertText = certEncrypt;
				string signSubject = "";
				string encryptSubject = "";
				try
				{
					WriteWebLog(StringTable.AxCC7KspBA(3592) + signCertText);
					// Both certificate texts are turned into bytes with the system default code
					// page and parsed. A parse error is caught below and reported as failure.
					byte[] signCertBytes = Encoding.Default.GetBytes(signCertText);
					X509Certificate2 signCert = new X509Certificate2(signCertBytes);
					signSubject = signCert.Subject;
					byte[] encryptCertBytes = Encoding.Default.GetBytes(encryptCertText);
					X509Certificate2 encryptCert = new X509Certificate2(encryptCertBytes);
					encryptSubject = encryptCert.Subject;
					// The signing and encryption certificates must have identical Subject strings.
					if (signSubject != encryptSubject)
					{
						WriteWebLog(StringTable.AxCC7KspBA(3632));
						return StringTable.AxCC7KspBA(4034);
					}
				}
				catch (Exception)
				{
					WriteWebLog(StringTable.AxCC7KspBA(3710));
					return StringTable.AxCC7KspBA(4034);
				}
				WriteWebLog(StringTable.AxCC7KspBA(3868));
				// Decrypts the package just written into a sibling file and verifies the signature
				// over it against the same certificate and signature that were put into the
				// package.
				string decryptedFile = saveFilePath + StringTable.AxCC7KspBA(3888);
				if (DecryptFile(saveFilePath, decryptedFile, sessionKey, null))
				{
					WriteWebLog(StringTable.AxCC7KspBA(3900));
					// The FileVerify arguments are the signing certificate text, the signature,
					// signFlag, no random data, length 0 and encode flag 1. Its result is compared
					// with success entry 3930.
					string verifyResult = FileVerify(decryptedFile, certConext, signature, signFlag, null, 0, 1);
					if (verifyResult == StringTable.AxCC7KspBA(3930))
					{
						File.Delete(decryptedFile);
						WriteWebLog(StringTable.AxCC7KspBA(3936));
						logText = string.Format(StringTable.AxCC7KspBA(3948));
						WriteWebLog(logText);
						return StringTable.AxCC7KspBA(3930);
					}
				}
				// File.Delete does not throw when the file is missing, so this also runs cleanly
				// when decryption produced nothing.
				File.Delete(decryptedFile);
				WriteWebLog(StringTable.AxCC7KspBA(1424));
			}
			catch (Exception ex4)
			{
				WriteWebLog(StringTable.AxCC7KspBA(3978) + ex4.StackTrace + ex4.ToString());
			}
			return StringTable.AxCC7KspBA(4034);
		}

		/// <summary>
		/// Builds the device key that both writers store; an empty result makes them abort. It uses
		/// the same extension test as CertInit to decide which kind of certificate is present.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetCurrentMachineKey2()
		{
			WriteWebLog(StringTable.AxCC7KspBA(391312));
			string text = "";
			object cert = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321584), BindingFlags.InvokeMethod, null, clientObject, new object[2]
			{
				StringTable.AxCC7KspBA(321616),
				7
			});
			object extValue = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
			{
				cert,
				2,
				StringTable.AxCC7KspBA(390972),
				0
			});
			object decoded = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(322064), BindingFlags.InvokeMethod, null, clientObject, new object[1]
			{
				extValue
			});
			// First kind: the key is the texts of two extensions (names 335812 and 335842) joined
			// in that order.
			if (decoded.ToString().Equals(StringTable.AxCC7KspBA(390994)))
			{
				object firstPart = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
				{
					cert,
					2,
					StringTable.AxCC7KspBA(335812),
					0
				});
				object secondPart = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
				{
					cert,
					2,
					StringTable.AxCC7KspBA(335842),
					0
				});
				text = firstPart.ToString() + secondPart.ToString();
			}
			// Second kind: the key comes from extension 391356 when it is present and non-empty,
			// and otherwise from the certificate serial.
			if (decoded.ToString().Equals(StringTable.AxCC7KspBA(391114)))
			{
				object serial = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321652), BindingFlags.InvokeMethod, null, clientObject, new object[2]
				{
					cert,
					3
				});
				object extensionValue = clientObject.GetType().InvokeMember(StringTable.AxCC7KspBA(321702), BindingFlags.InvokeMethod, null, clientObject, new object[4]
				{
					cert,
					2,
					StringTable.AxCC7KspBA(391356),
					0
				});
				if (extensionValue != null && extensionValue.ToString() != "")
				{
					string raw = extensionValue.ToString();
					// Drops the first two characters of the extension text: for example, XY1234
					// becomes 1234. A text of length 1 makes Substring throw.
					text = raw.Substring(2, raw.Length - 2);
				}
				else
				{
					text = serial.ToString();
				}
			}
			// A certificate of neither kind returns "", which makes WriteSignedPackage and
			// CreateLastTBFile stop with failure.
			return text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS4JS()
		{
			// Returns a new empty builder on each call; EpClientJS does the same.
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS()
		{
			return new StringBuilder();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientObj()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// The only override here that fills its builder: one line from the string table.
			stringBuilder.AppendLine(StringTable.AxCC7KspBA(335600));
			return stringBuilder;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string EpClientAxdName()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ZhengShuType()
		{
			// A fixed table string, not affected by the certificate on the device.
			return StringTable.AxCC7KspBA(20550);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer(string data, string signCert, string signData)
		{
			// This and the other server-side overrides below return an empty string and do not
			// call the client object.
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetServerCer()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer2(string data, string signCert, string signData)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string SignDataOnServer(string data, short signFlag)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetRandomData(int length)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static CertificateBridge18()
		{
			// Starts the shared login state at 0, so the first CheckPassword call always runs the
			// full login sequence.
			loginState = 0;
		}
	}
}

/*
 * Exposes a COM component through the ArchiveFileBuilder overrides for a password check,
 * certificate fields, signing, verification and session-key encryption. The component is created
 * from a CLSID read from StringTable. Every member is reached late-bound with Type.InvokeMember on
 * the one shared certificateObject field, which CAInit creates, DataVerifyOnServer creates on
 * demand and CAClose clears. Most certificate methods first run EnsureAuthenticated(0), which can
 * open a password dialog, then fetch a certificate by a table name and a numeric selector, often
 * passing it on to a further COM member whose result becomes a string. EpClientJS and EpClientObj
 * assemble text lines from table entries, and several overrides return fixed values.
 */
using System;
using System.Text;
using System.IO;
using System.Security;
using System.Web;
using System.Net.Security;
using System.Reflection;
using System.Windows.Forms;
using NorvoBex;

namespace CertificateBridge9
{
    /// <summary>
    /// Callers must get CAInit to succeed before any method that touches certificateObject, except
    /// DataVerifyOnServer; those methods call GetType on it and throw NullReferenceException while
    /// it is null.
    /// </summary>
    internal class CertificateClient3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Null until CAInit or DataVerifyOnServer sets it, and null again after CAClose. Its
        /// members are reached by name through InvokeMember.
        /// </summary>
        private object certificateObject;
        /// <summary>
        /// Filled once by the constructor with two table entries. GetProgID hands out this same
        /// array, so a caller that writes into it changes what later calls return.
        /// </summary>
        private string[] progIds;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string[] GetProgID()
		{
			return this.progIds;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int CAInit(int mode)
		{
			int result;
			try
			{
				// The table string must parse as a GUID or the Guid constructor throws. That, or a
				// CreateInstance failure when no component is registered for the CLSID, ends in
				// the catch below.
				Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(321244)));
				this.certificateObject = Activator.CreateInstance(typeFromCLSID);
				result = 1;
			}
			catch (Exception ex)
			{
				// On failure the error text is shown in a WinForms message box and 0 is returned.
				// certificateObject keeps its earlier value, which is null on first use, because
				// the assignment above only runs after CreateInstance returns.
				MessageBox.Show(ex.Message);
				result = 0;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CAClose()
		{
			// Only drops the reference. A later CAInit creates a fresh instance, and
			// DataVerifyOnServer creates one on demand.
			this.certificateObject = null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int CertInit(int mode, string value1, string value2)
		{
			int result;
			try
			{
				// Maps EnsureAuthenticated(0) to 1 or 0. An exception from the COM calls,
				// including a null certificateObject when CAInit has not succeeded, is shown in a
				// message box and also yields 0.
				if (this.EnsureAuthenticated(0))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				result = 0;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool EnsureAuthenticated(int forceLogin)
		{
			// Exceptions from the COM calls in this method are not caught here. CertInit and
			// DataVerify catch them; the other callers pass them on.
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321320);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				2
			};
			object obj = type.InvokeMember(name, invokeMethod, null, target, array);
			bool result;
			// A nonzero result from the first call, or forceLogin equal to 1, runs the password
			// sequence. Zero with any other forceLogin returns true without prompting. For
			// example, first result 0 with forceLogin 0 gives true at once, while first result 0
			// with forceLogin 1 still prompts.
			if (Convert.ToInt32(obj) != 0 || forceLogin == 1)
			{
				// This no-argument member opens the sequence. It is called again before returning
				// false when the status check below is nonzero or the password is rejected, but
				// not when the next call's value is negative.
				this.certificateObject.GetType().InvokeMember(StringTable.StringTable.Get(321348), BindingFlags.InvokeMethod, null, this.certificateObject, new object[0]);
				object obj2 = this.certificateObject.GetType().InvokeMember(StringTable.StringTable.Get(321378), BindingFlags.InvokeMethod, null, this.certificateObject, new object[0]);
				// A negative value shows a table message and returns false. Zero or more is passed
				// as the single argument of the next call.
				if (Convert.ToInt32(obj2) < 0)
				{
					MessageBox.Show(StringTable.StringTable.Get(321416));
					result = false;
				}
				else
				{
					Type type2 = this.certificateObject.GetType();
					string name2 = StringTable.StringTable.Get(321438);
					BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
					object target2 = this.certificateObject;
					array = new object[]
					{
						obj2
					};
					object obj3 = type2.InvokeMember(name2, invokeMethod2, null, target2, array);
					obj3 = this.certificateObject.GetType().InvokeMember(StringTable.StringTable.Get(321478), BindingFlags.InvokeMethod, null, this.certificateObject, new object[0]);
					object obj4 = this.certificateObject.GetType().InvokeMember(StringTable.StringTable.Get(321512), BindingFlags.InvokeMethod, null, this.certificateObject, new object[0]);
					// A nonzero result here calls the no-argument member again and returns false
					// before any password is asked for.
					if (Convert.ToInt32(obj4) != 0)
					{
						this.certificateObject.GetType().InvokeMember(StringTable.StringTable.Get(321348), BindingFlags.InvokeMethod, null, this.certificateObject, new object[0]);
						result = false;
					}
					else
					{
						// The modal dialog blocks until it is closed, and whatever passText holds
						// at that point is sent as-is.
						frmPassWord frmPassWord = new frmPassWord();
						frmPassWord.ShowDialog();
						string passText = frmPassWord.passText;
						Type type3 = this.certificateObject.GetType();
						string name3 = StringTable.StringTable.Get(321532);
						BindingFlags invokeMethod3 = BindingFlags.InvokeMethod;
						object target3 = this.certificateObject;
						array = new object[]
						{
							2,
							passText
						};
						object objB = type3.InvokeMember(name3, invokeMethod3, null, target3, array);
						// The third call gets 2 and the password. Only a result whose text equals
						// table entry 4034 exactly (ordinal, case-sensitive) counts as success. A
						// null result would throw on ToString.
						if (objB.ToString() == StringTable.StringTable.Get(4034))
						{
							result = true;
						}
						else
						{
							this.certificateObject.GetType().InvokeMember(StringTable.StringTable.Get(321348), BindingFlags.InvokeMethod, null, this.certificateObject, new object[0]);
							MessageBox.Show(StringTable.StringTable.Get(247294));
							result = false;
						}
					}
				}
			}
			else
			{
				result = true;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertSN()
		{
			// The boolean result is not checked, so the certificate lookup below runs even when
			// the password step returned false.
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321584);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321616),
				7
			};
			// Entry 321616 with selector 7 picks the certificate. GetCertUnitName, GetCertConext
			// and SignData use the same pair, whereas GetCertValidDate, GetCertEncrypt and
			// GetEncryptSK use 321760 with 8.
			object certificate = type.InvokeMember(name, invokeMethod, null, target, array);
			Type type2 = this.certificateObject.GetType();
			string name2 = StringTable.StringTable.Get(321652);
			BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
			object target2 = this.certificateObject;
			object[] array2 = new object[]
			{
				certificate,
				3
			};
			// The certificate and selector 3 go to a second member, and the string form of its
			// result is returned. A null result throws NullReferenceException.
			object obj = type2.InvokeMember(name2, invokeMethod2, null, target2, array2);
			return obj.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertUnitName()
		{
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321584);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321616),
				7
			};
			object certificate = type.InvokeMember(name, invokeMethod, null, target, array);
			Type type2 = this.certificateObject.GetType();
			string name2 = StringTable.StringTable.Get(321702);
			BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
			object target2 = this.certificateObject;
			object[] array2 = new object[]
			{
				certificate,
				1,
				StringTable.StringTable.Get(580582),
				0
			};
			// Unlike the serial lookup, this member takes four arguments: the certificate, 1, a
			// table string and 0. Its string form is returned unchanged.
			object obj = type2.InvokeMember(name2, invokeMethod2, null, target2, array2);
			return obj.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertValidDate()
		{
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321584);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321760),
				8
			};
			object certificate = type.InvokeMember(name, invokeMethod, null, target, array);
			Type type2 = this.certificateObject.GetType();
			string name2 = StringTable.StringTable.Get(321652);
			BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
			object target2 = this.certificateObject;
			object[] array2 = new object[]
			{
				certificate,
				6
			};
			object obj = type2.InvokeMember(name2, invokeMethod2, null, target2, array2);
			// Takes 9 characters starting at index 14, so the returned text must be at least 23
			// characters long or Substring throws ArgumentOutOfRangeException. The 9 characters
			// are split 5, 2 and 2 and joined with hyphens, so ABCDEFGHI becomes ABCDE-FG-HI, 11
			// characters in all.
			string text = obj.ToString().Substring(14, 9);
			// string.Concat(object[]) turns each boxed '-' char into a one-character string, so
			// only the two hyphens are added.
			return string.Concat(new object[]
			{
				text.Substring(0, 5),
				'-',
				text.Substring(5, 2),
				'-',
				text.Substring(7, 2)
			});
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertDN(string field)
		{
			// Ignores field and returns the same table entry every time, with no COM call and no
			// password step.
			return StringTable.StringTable.Get(580600);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertConext()
		{
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321584);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321616),
				7
			};
			object certificate = type.InvokeMember(name, invokeMethod, null, target, array);
			// Returns the certificate value itself as text, rather than a field of it.
			return certificate.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string SignData(string data, short flag)
		{
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321584);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321616),
				7
			};
			object certificate = type.InvokeMember(name, invokeMethod, null, target, array);
			Type type2 = this.certificateObject.GetType();
			string name2 = StringTable.StringTable.Get(322064);
			BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
			object target2 = this.certificateObject;
			object[] array2 = new object[]
			{
				data
			};
			// The input text is first passed alone to member 322064, the same member GetEncryptSK
			// applies to the session key. Its result, not the raw string, goes to the next call.
			object obj = type2.InvokeMember(name2, invokeMethod2, null, target2, array2);
			Type type3 = this.certificateObject.GetType();
			string name3 = StringTable.StringTable.Get(322102);
			BindingFlags invokeMethod3 = BindingFlags.InvokeMethod;
			object target3 = this.certificateObject;
			object[] array3 = new object[]
			{
				StringTable.StringTable.Get(321616),
				4,
				certificate,
				obj
			};
			// The final call receives table entry 321616, the number 4, the certificate and the
			// converted data, in that order. Its string form is the method's result.
			object obj2 = type3.InvokeMember(name3, invokeMethod3, null, target3, array3);
			return obj2.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string DataVerify(string originalData, string signedData, string certificate, short option1, string extra, short option2, short option3)
		{
			string result;
			try
			{
				this.EnsureAuthenticated(0);
				Type type = this.certificateObject.GetType();
				string name = StringTable.StringTable.Get(322134);
				BindingFlags invokeMethod = BindingFlags.InvokeMethod;
				object target = this.certificateObject;
				object[] array = new object[]
				{
					signedData,
					certificate
				};
				// signedData and certificate go to one member, and its result goes to a second.
				// The second result's text is compared with originalData using string.Equals,
				// which is ordinal and case-sensitive.
				object verified = type.InvokeMember(name, invokeMethod, null, target, array);
				Type type2 = this.certificateObject.GetType();
				string name2 = StringTable.StringTable.Get(322170);
				BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
				object target2 = this.certificateObject;
				object[] array2 = new object[]
				{
					verified
				};
				string strA = type2.InvokeMember(name2, invokeMethod2, null, target2, array2).ToString();
				if (strA.Equals(originalData))
				{
					// A match returns entry 3930 and a mismatch returns entry 4034.
					result = StringTable.StringTable.Get(3930);
				}
				else
				{
					result = StringTable.StringTable.Get(4034);
				}
			}
			catch
			{
				// Any exception, including a NullReferenceException when certificateObject was
				// never created, is swallowed and reported as entry 4034. Callers therefore cannot
				// tell an error from a mismatch.
				result = StringTable.StringTable.Get(4034);
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer(string originalData, string signedData, string certificate)
		{
			// Creates the COM object here if needed, without CAInit's try/catch, so a CLSID or
			// creation failure propagates as an exception. No password step runs in this method.
			if (this.certificateObject == null)
			{
				Type typeFromCLSID = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(321244)));
				this.certificateObject = Activator.CreateInstance(typeFromCLSID);
			}
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(322134);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				signedData,
				certificate
			};
			object verified = type.InvokeMember(name, invokeMethod, null, target, array);
			Type type2 = this.certificateObject.GetType();
			string name2 = StringTable.StringTable.Get(322170);
			BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
			object target2 = this.certificateObject;
			object[] array2 = new object[]
			{
				verified
			};
			string strA = type2.InvokeMember(name2, invokeMethod2, null, target2, array2).ToString();
			string result;
			// Here a match yields entry 4034 and a mismatch yields 3930, the opposite pairing to
			// DataVerify, so callers must read each method's result by its own convention.
			if (strA.Equals(originalData))
			{
				result = StringTable.StringTable.Get(4034);
			}
			else
			{
				result = StringTable.StringTable.Get(3930);
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetCertEncrypt()
		{
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(321584);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321760),
				8
			};
			object certificate = type.InvokeMember(name, invokeMethod, null, target, array);
			return certificate.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetEncryptSK(string sessionKey, string certFilePath)
		{
			string strB;
			// File.Exists also returns false for a null, empty or invalid path, or one the caller
			// may not read, so all of those take the second branch.
			if (File.Exists(certFilePath))
			{
				this.WriteWebLog(StringTable.StringTable.Get(580788));
				// The whole file is read and four table strings are removed wherever they occur,
				// in this order. The remaining text is passed where the other branch passes the
				// fetched certificate. This branch neither runs the password step nor creates
				// certificateObject, so CAInit must already have succeeded.
				string text = File.ReadAllText(certFilePath).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
				text = text.Replace(StringTable.StringTable.Get(10274), "");
				text = text.Replace(StringTable.StringTable.Get(10280), "");
				Type type = this.certificateObject.GetType();
				string name = StringTable.StringTable.Get(322064);
				BindingFlags invokeMethod = BindingFlags.InvokeMethod;
				object target = this.certificateObject;
				object[] array = new object[]
				{
					sessionKey
				};
				object keyData = type.InvokeMember(name, invokeMethod, null, target, array);
				Type type2 = this.certificateObject.GetType();
				string name2 = StringTable.StringTable.Get(322298);
				BindingFlags invokeMethod2 = BindingFlags.InvokeMethod;
				object target2 = this.certificateObject;
				object[] array2 = new object[]
				{
					text,
					101,
					keyData
				};
				// Both branches end with the same member, called with the certificate text or
				// object, the constant 101 and the converted session key.
				strB = type2.InvokeMember(name2, invokeMethod2, null, target2, array2).ToString();
			}
			else
			{
				this.WriteWebLog(StringTable.StringTable.Get(580818));
				// Only this branch runs the password step, then fetches the certificate with entry
				// 321760 and selector 8.
				this.EnsureAuthenticated(0);
				Type type3 = this.certificateObject.GetType();
				string name3 = StringTable.StringTable.Get(321584);
				BindingFlags invokeMethod3 = BindingFlags.InvokeMethod;
				object target3 = this.certificateObject;
				object[] array3 = new object[]
				{
					StringTable.StringTable.Get(321760),
					8
				};
				object certificate = type3.InvokeMember(name3, invokeMethod3, null, target3, array3);
				Type type4 = this.certificateObject.GetType();
				string name4 = StringTable.StringTable.Get(322064);
				BindingFlags invokeMethod4 = BindingFlags.InvokeMethod;
				object target4 = this.certificateObject;
				object[] array4 = new object[]
				{
					sessionKey
				};
				object keyData = type4.InvokeMember(name4, invokeMethod4, null, target4, array4);
				Type type5 = this.certificateObject.GetType();
				string name5 = StringTable.StringTable.Get(322298);
				BindingFlags invokeMethod5 = BindingFlags.InvokeMethod;
				object target5 = this.certificateObject;
				object[] array5 = new object[]
				{
					certificate,
					101,
					keyData
				};
				strB = type5.InvokeMember(name5, invokeMethod5, null, target5, array5).ToString();
			}
			return strB;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetDecryptSK(string encryptedKey)
		{
			this.EnsureAuthenticated(0);
			Type type = this.certificateObject.GetType();
			string name = StringTable.StringTable.Get(322374);
			BindingFlags invokeMethod = BindingFlags.InvokeMethod;
			object target = this.certificateObject;
			object[] array = new object[]
			{
				StringTable.StringTable.Get(321760),
				5,
				encryptedKey
			};
			// No certificate is fetched first. The member receives table entry 321760, 5 and the
			// encrypted key directly, and the string form of its result is returned.
			object decrypted = type.InvokeMember(name, invokeMethod, null, target, array);
			return decrypted.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// UseCustomLayOut, from the base class, picks one of two fixed line sets. Both start
			// with the same three lines and end with the same eight, and differ only in the nine
			// lines in between.
			if (this.UseCustomLayOut)
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(580848));
				// HttpContext.Current must be non-null, so this works only during an ASP.NET
				// request; outside one it throws NullReferenceException. DateTime.Now.Millisecond
				// inserts a number from 0 to 999, e.g. 347 at 12:00:00.347, so the text usually
				// differs between calls.
				string text = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.Get(20692) + DateTime.Now.Millisecond + StringTable.StringTable.Get(20732);
				stringBuilder.AppendLine(StringTable.StringTable.Get(580992));
				// The computed text is embedded between two table strings on a single line.
				stringBuilder.AppendLine(StringTable.StringTable.Get(581776) + text + StringTable.StringTable.Get(582604));
				stringBuilder.AppendLine(StringTable.StringTable.Get(324752));
				stringBuilder.AppendLine(StringTable.StringTable.Get(583122));
				stringBuilder.AppendLine(StringTable.StringTable.Get(325594));
				stringBuilder.AppendLine(StringTable.StringTable.Get(325906));
				stringBuilder.AppendLine(StringTable.StringTable.Get(272806));
				stringBuilder.AppendLine(StringTable.StringTable.Get(583546));
				stringBuilder.AppendLine(StringTable.StringTable.Get(273068));
				stringBuilder.AppendLine(StringTable.StringTable.Get(583964));
				stringBuilder.AppendLine(StringTable.StringTable.Get(584600));
				stringBuilder.AppendLine(StringTable.StringTable.Get(585144));
				stringBuilder.AppendLine(StringTable.StringTable.Get(585620));
				stringBuilder.AppendLine(StringTable.StringTable.Get(585962));
				stringBuilder.AppendLine(StringTable.StringTable.Get(586490));
				stringBuilder.AppendLine(StringTable.StringTable.Get(587016));
				stringBuilder.AppendLine(StringTable.StringTable.Get(330530));
				stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
				stringBuilder.AppendLine(StringTable.StringTable.Get(587414));
			}
			else
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(580848));
				string text = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.Get(20692) + DateTime.Now.Millisecond + StringTable.StringTable.Get(20732);
				stringBuilder.AppendLine(StringTable.StringTable.Get(580992));
				stringBuilder.AppendLine(StringTable.StringTable.Get(581776) + text + StringTable.StringTable.Get(582604));
				stringBuilder.AppendLine(StringTable.StringTable.Get(587602));
				stringBuilder.AppendLine(StringTable.StringTable.Get(588098));
				stringBuilder.AppendLine(StringTable.StringTable.Get(588600));
				stringBuilder.AppendLine(StringTable.StringTable.Get(589004));
				stringBuilder.AppendLine(StringTable.StringTable.Get(589408));
				stringBuilder.AppendLine(StringTable.StringTable.Get(589764));
				stringBuilder.AppendLine(StringTable.StringTable.Get(534230));
				stringBuilder.AppendLine(StringTable.StringTable.Get(590260));
				stringBuilder.AppendLine(StringTable.StringTable.Get(590976));
				stringBuilder.AppendLine(StringTable.StringTable.Get(585144));
				stringBuilder.AppendLine(StringTable.StringTable.Get(585620));
				stringBuilder.AppendLine(StringTable.StringTable.Get(585962));
				stringBuilder.AppendLine(StringTable.StringTable.Get(586490));
				stringBuilder.AppendLine(StringTable.StringTable.Get(587016));
				stringBuilder.AppendLine(StringTable.StringTable.Get(330530));
				stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
				stringBuilder.AppendLine(StringTable.StringTable.Get(587414));
			}
			return stringBuilder;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientObj()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Three fixed table lines in order, independent of any state.
			stringBuilder.AppendLine(StringTable.StringTable.Get(335600));
			stringBuilder.AppendLine(StringTable.StringTable.Get(67060));
			stringBuilder.AppendLine(StringTable.StringTable.Get(170770));
			return stringBuilder;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS4JS()
		{
			// Returns an empty builder rather than null, so callers can append to it without a
			// check.
			return new StringBuilder();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string EpClientAxdName()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ZhengShuType()
		{
			return StringTable.StringTable.Get(20550);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetServerCer()
		{
			// This override and the next three ignore their arguments and return an empty string,
			// never null.
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer2(string originalData, string signedData, string certificate)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string SignDataOnServer(string data, short flag)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetRandomData(int length)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CertificateClient3()
		{
			// Supplies the two ProgID entries that GetProgID returns. No COM object is created
			// here, so construction succeeds even when the component is absent.
			this.progIds = new string[]
			{
				StringTable.StringTable.Get(67268),
				StringTable.StringTable.Get(591662)
			};
		}
    }
}

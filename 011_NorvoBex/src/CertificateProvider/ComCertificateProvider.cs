/*
 * Wraps a COM signing component, created from a fixed class id, behind the ArchiveFileBuilder
 * overrides. It also emits a script that repeats the same logic for a client page. CAInit creates
 * the COM object and must run first, because every device method dereferences signComObject. Each
 * device operation opens the device with the stored type, index and password, calls one COM member
 * by name through late binding, and closes the device again. Most public overrides first reset the
 * stored parameters to type RSA and index 0, then chain EnumCertificate into GetCertInfo or call
 * SignMessage or VerifySignedMessage; CAClose drops the object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace CertificateProvider
{
	/// <summary>
	/// Holds one COM instance and one set of device parameters that every call shares, so calls on
	/// one instance are not independent: a SetDeviceParameters call changes what the next
	/// OpenDevice receives.
	/// </summary>
	internal class ComCertificateProvider : FileSealing.ArchiveFileBuilder
	{
		#region 成员变量

		/// <summary>
		/// Late-bound COM instance set by CAInit and cleared by CAClose; while it is null, each
		/// method that calls InvokeMember on it throws a NullReferenceException.
		/// </summary>
		private object signComObject;

		/// <summary>
		/// Program ids that GetProgID returns as they are; the same array instance is handed out
		/// each time, so a caller that writes into it changes later results.
		/// </summary>
		private readonly string[] progIds;

		/// <summary>
		/// Device type passed first to OpenDevice; it starts empty and becomes RSA as soon as an
		/// override calls SetDeviceParameters.
		/// </summary>
		private string deviceType;

		/// <summary>
		/// Password passed third to OpenDevice. SetDeviceParameters ignores null or empty input,
		/// and the overrides pass an empty string, so the value set in the constructor stays in
		/// use.
		/// </summary>
		private string devicePassword;

		private int deviceFlag;

		/// <summary>
		/// Device index passed second to OpenDevice; every SetDeviceParameters call replaces it.
		/// </summary>
		private int deviceIndex;

		#endregion

		#region 初始化

		/// <summary>
		/// Sets defaults only; no COM object exists until CAInit runs.
		/// </summary>
		public ComCertificateProvider()
		{
			progIds = new[] { "KoalService.Martin", "KoalService.Koal" };
			deviceType = "";
			devicePassword = "kdlkdoiw";
			deviceFlag = 0;
			deviceIndex = 0;
		}

		#endregion

		#region 重写方法

		/// <summary>
		/// Returns the shared array, not a copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string[] GetProgID()
		{
			return progIds;
		}

		/// <summary>
		/// Resolves the COM class from its fixed class id and instantiates it. Returns 1 on success
		/// and 0 if lookup or creation throws, in which case signComObject keeps its previous
		/// value. The argument is ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int CAInit(int d)
		{
			try
			{
				var typeFromCLSID = Type.GetTypeFromCLSID(new Guid("14B3CF48-2A32-40AB-9CA2-256A67F736E6"));
				signComObject = Activator.CreateInstance(typeFromCLSID);
				return 1;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Releases only this reference and does not touch the device; later device calls throw
		/// until CAInit runs again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void CAClose()
		{
			signComObject = null;
		}

		/// <summary>
		/// Returns 1 without using its arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int CertInit(int d, string e, string i)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return 0;
			}
		}

		/// <summary>
		/// Overwrites a field only when its input is given: a null or empty d or i leaves
		/// deviceType or devicePassword as they were. The check on e compares an int's text with
		/// the empty string, which never matches, so deviceIndex always takes e. Example: ("RSA",
		/// 0, "") sets the type to RSA and the index to 0 and keeps the password.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDeviceParameters(string d, int e, string i)
		{
			if (d != null && d != "")
			{
				deviceType = d;
			}
			if (e.ToString() != "")
			{
				deviceIndex = e;
			}
			if (i != null && i != "")
			{
				devicePassword = i;
			}
		}

		/// <summary>
		/// Opens the device, asks the COM object to enumerate certificates of kind d, and closes
		/// it. A nonzero OpenDevice code shows the component's last error in a message box and
		/// returns an empty string without enumerating. A nonzero CloseDevice code only shows the
		/// message, and the enumerated text is still returned. Callers here pass 2, except
		/// GetCertEncrypt and GetEncryptSK, which pass 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string EnumCertificate(int d)
		{
			// Starts as an empty string so that an open failure returns "" rather than null.
			object obj = "";
			var badvPassCode = signComObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				deviceType,
				deviceIndex,
				devicePassword
			});
			// A code of 0 means the device opened; any other code takes the failure path.
			if (Convert.ToInt32(badvPassCode) != 0)
			{
				var errMsg = signComObject.GetType().InvokeMember("GetLastErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
				System.Windows.Forms.MessageBox.Show(errMsg.ToString());
				return obj.ToString();
			}
			obj = signComObject.GetType().InvokeMember("EnumCertificate", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				d
			});
			if (Convert.ToInt32(signComObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null)) != 0)
			{
				var errMsg = signComObject.GetType().InvokeMember("GetLastErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
				System.Windows.Forms.MessageBox.Show(errMsg.ToString());
			}
			return obj.ToString();
		}

		/// <summary>
		/// Follows the same open, call and close sequence as EnumCertificate, but fetches field e
		/// of certificate d. On either failure it fetches the last error message and discards it,
		/// so the user sees nothing. Callers use fields 2, 12, 15 and 20.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCertInfo(string d, int e)
		{
			object obj = "";
			var badvPassCode = signComObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				deviceType,
				deviceIndex,
				devicePassword
			});
			if (Convert.ToInt32(badvPassCode) != 0)
			{
				signComObject.GetType().InvokeMember("GetLastErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
				return obj.ToString();
			}
			obj = signComObject.GetType().InvokeMember("GetCertInfo", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				d,
				e
			});
			if (Convert.ToInt32(signComObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null)) != 0)
			{
				signComObject.GetType().InvokeMember("GetLastErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
			}
			return obj.ToString();
		}

		/// <summary>
		/// Signs d through the COM SignMessage member with flag e. The open and close steps and the
		/// message boxes are the same as in EnumCertificate, and an open failure returns an empty
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SignMessage(string d, int e)
		{
			object obj = "";
			var badvPassCode = signComObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				deviceType,
				deviceIndex,
				devicePassword
			});
			if (Convert.ToInt32(badvPassCode) != 0)
			{
				var errMsg = signComObject.GetType().InvokeMember("GetLastErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
				System.Windows.Forms.MessageBox.Show(errMsg.ToString());
				return obj.ToString();
			}
			obj = signComObject.GetType().InvokeMember("SignMessage", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				d,
				e
			});
			if (Convert.ToInt32(signComObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null)) != 0)
			{
				var errMsg = signComObject.GetType().InvokeMember("GetLastErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
				System.Windows.Forms.MessageBox.Show(errMsg.ToString());
			}
			return obj.ToString();
		}

		/// <summary>
		/// Unlike the other device methods, it calls VerifySignedMessage even when OpenDevice
		/// returns nonzero. The finally block closes the device only if it opened, so an exception
		/// from the verify call still leaves no device open. Returns the verify call's own code as
		/// text; an exception from that call passes to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string VerifySignedMessage(string d, string e, string i, int o)
		{
			var badvPassCode = signComObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				deviceType,
				deviceIndex,
				devicePassword
			});
			// Recorded before the verify call because badvPassCode is reused to hold the verify
			// result.
			var opened = Convert.ToInt32(badvPassCode) == 0;
			try
			{
				badvPassCode = signComObject.GetType().InvokeMember("VerifySignedMessage", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
				{
					d,
					e,
					i,
					o
				});
			}
			finally
			{
				if (opened)
				{
					signComObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, null);
				}
			}
			return badvPassCode.ToString();
		}

		/// <summary>
		/// Resets the parameters to RSA and index 0 and enumerates with kind 2. If that gives any
		/// text, it is passed as the certificate to GetCertInfo for field 2. An empty enumeration,
		/// a null COM object or any thrown error yields an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertSN()
		{
			try
			{
				SetDeviceParameters("RSA", 0, "");
				var array = EnumCertificate(2);
				if (array.ToString() != "")
				{
					return GetCertInfo(array.ToString(), 2);
				}
				return "";
			}
			catch (Exception)
			{
				return "";
			}
		}

        /// <summary>
        /// Same chain with field 15, but without the empty-enumeration check, so an empty string
        /// goes on to GetCertInfo; exceptions still yield "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                SetDeviceParameters("RSA", 0, "");
                object array = EnumCertificate(2);
                return GetCertInfo(array.ToString(), 15);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Takes the first six characters of field 12, prefixes "20", and inserts dashes after the
        /// fourth and sixth characters. Trace with the six characters "abcdef": text2 is "20abcdef"
        /// and the result is "20ab-cd-ef". A field shorter than six characters makes Substring
        /// throw, and the catch turns that into "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            try
            {
                SetDeviceParameters("RSA", 0, "");
                object array = EnumCertificate(2);
                var text = GetCertInfo(array.ToString(), 12).Substring(0, 6);
                var text2 = "20" + text;
                var result = text2.Substring(0, 4) + '-' + text2.Substring(4, 2) + '-' + text2.Substring(6, 2);
                return result;
            }
            catch (Exception)
            {
                return "";
            }
        }

		/// <summary>
		/// Returns field 20 of the kind-2 certificate and ignores d. There is no try block, so any
		/// COM or null-object exception reaches the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertDN(string d)
		{
			SetDeviceParameters("RSA", 0, "");
			var array = EnumCertificate(2);
			return GetCertInfo(array.ToString(), 20);
		}

		/// <summary>
		/// Returns the raw kind-2 enumeration text without calling GetCertInfo; the result is empty
		/// if the device fails to open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertConext()
		{
			SetDeviceParameters("RSA", 0, "");
			var array = EnumCertificate(2);
			return array.ToString();
		}

		/// <summary>
		/// Signs d with flag 0 whatever e is. The parameter reset matters only for the open inside
		/// SignMessage, and exceptions are not caught here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string SignData(string d, short e)
		{
			SetDeviceParameters("RSA", 0, "");
			object array = SignMessage(d, 0);
			return array.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerify(string d, string e, string i, short o, string p, short @as, short bj)
		{
			try
			{
				SetDeviceParameters("RSA", 0, "");
				var text = VerifySignedMessage(d, i, e, 0);
				if (text == "0")
				{
					return "1";
				}
				return "0";
			}
			catch
			{
				return "0";
			}
		}

		/// <summary>
		/// Returns "0" without using its inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer(string d, string e, string i)
		{
			return "0";
		}

		/// <summary>
		/// Like GetCertConext, but enumerates kind 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetCertEncrypt()
		{
			SetDeviceParameters("RSA", 0, "");
			var array = EnumCertificate(1);
			return array.ToString();
		}

		/// <summary>
		/// Chooses the second argument for Encrypt2. If a file exists at path e, its text is used
		/// with line breaks, slashes and percent signs removed; otherwise the kind-1 enumeration
		/// text is used. Encrypt2 is called directly, with no OpenDevice or CloseDevice around it,
		/// and exceptions go to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetEncryptSK(string d, string e)
		{
			if (System.IO.File.Exists(e))
			{
				WriteWebLog("文件存在");
				// Environment.NewLine is "\r\n" on Windows, so the second Replace only matters
				// where NewLine differs. Example: "ab/c%\r\nd" becomes "ab/c%d", then "abc%d",
				// then "abcd".
				var randomKey = System.IO.File.ReadAllText(e).Replace(Environment.NewLine, "").Replace("\r\n", "");
				randomKey = randomKey.Replace("/", "");
				randomKey = randomKey.Replace("%", "");
				var encrypt2 = signComObject.GetType().InvokeMember("Encrypt2", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
				{
					d,
					randomKey
				});
				return encrypt2.ToString();
			}
			// The parameter reset must come before EnumCertificate, which reads the stored fields
			// when it opens the device.
			WriteWebLog("文件不存在");
			SetDeviceParameters("RSA", 0, "");
			var array = EnumCertificate(1).ToString();
			var encrypt = signComObject.GetType().InvokeMember("Encrypt2", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				d,
				array
			});
			return encrypt.ToString();
		}

		/// <summary>
		/// Passes d to the COM member named decrypt without opening the device and returns the
		/// result as text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetDecryptSK(string d)
		{
			var badvPassCode = signComObject.GetType().InvokeMember("decrypt", System.Reflection.BindingFlags.InvokeMethod, null, signComObject, new object[]
			{
				d
			});
			return badvPassCode.ToString();
		}

		/// <summary>
		/// Builds script source that repeats this class's logic for a client page. CAInit, CAClose
		/// and CertInit match the C# versions. IsCVFHMtu mirrors SetDeviceParameters, bWUybeGlO
		/// mirrors EnumCertificate, RCLjIceD2 mirrors GetCertInfo, CKdWUOiTq mirrors SignMessage
		/// and u1SzSuxvi mirrors VerifySignedMessage; the remaining functions carry the overrides'
		/// names and steps. The script keeps the COM object in MgdhejmJxJ and the device type,
		/// index and password in TIghtRIw3A, RlxhDUNwVn and aU2hYbMNr1. In the InvokeMember calls,
		/// 256 is the numeric value of BindingFlags.InvokeMethod.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS()
		{
			var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("function CAInit(I){");
            stringBuilder.AppendLine("    try");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        var typeFromCLSID = Type.GetTypeFromCLSID('14B3CF48-2A32-40AB-9CA2-256A67F736E6')");
            stringBuilder.AppendLine("        MgdhejmJxJ = Activator.CreateInstance(typeFromCLSID)");
            stringBuilder.AppendLine("        return 1");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    catch(e)");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        return 0");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function CAClose(){");
            stringBuilder.AppendLine("	MgdhejmJxJ = null;");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function CertInit(b,c,d){");
            stringBuilder.AppendLine("    try");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        return 1");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    catch(e)");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        alert(e.Message)");
            stringBuilder.AppendLine("        return 0");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function IsCVFHMtu(T,A,c)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("     if(T!=null&&T!='')");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        TIghtRIw3A = T;");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    if(A.toString()!='')");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        RlxhDUNwVn = A;");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    if(c!=null&&c!='')");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        aU2hYbMNr1 = c;");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function bWUybeGlO(b)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("     var obj = '';");
            stringBuilder.AppendLine("     var vRet = MgdhejmJxJ.GetType().InvokeMember('OpenDevice',256,null,MgdhejmJxJ,[TIghtRIw3A,RlxhDUNwVn,aU2hYbMNr1]);");
            stringBuilder.AppendLine("     if(Convert.ToInt32(vRet)!=0)");
            stringBuilder.AppendLine("     {");
            stringBuilder.AppendLine("         var errMSg = MgdhejmJxJ.GetType().InvokeMember('GetLastErrMsg',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("         alert(errMSg.ToString());");
            stringBuilder.AppendLine("         return obj.ToString();");
            stringBuilder.AppendLine("     }");
            stringBuilder.AppendLine("     obj = MgdhejmJxJ.GetType().InvokeMember('EnumCertificate',256,null,MgdhejmJxJ,[b]);");
            stringBuilder.AppendLine("     if (Convert.ToInt32(MgdhejmJxJ.GetType().InvokeMember('CloseDevice',256,null,MgdhejmJxJ,null)) != 0)");
            stringBuilder.AppendLine("     {");
            stringBuilder.AppendLine("         var errMSg = MgdhejmJxJ.GetType().InvokeMember('GetLastErrMsg',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("         alert(errMSg.ToString());");
            stringBuilder.AppendLine("     }");
            stringBuilder.AppendLine("     return obj.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function RCLjIceD2(b,c)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("    var obj = '';");
            stringBuilder.AppendLine("    var vRet = MgdhejmJxJ.GetType().InvokeMember('OpenDevice',256,null,MgdhejmJxJ,[TIghtRIw3A,RlxhDUNwVn,aU2hYbMNr1]);");
            stringBuilder.AppendLine("    if(Convert.ToInt32(vRet)!=0)");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("       var errMSg = MgdhejmJxJ.GetType().InvokeMember('GetLastErrMsg',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("        return obj.ToString();");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    obj = MgdhejmJxJ.GetType().InvokeMember('GetCertInfo',256,null,MgdhejmJxJ,[b,c]);");
            stringBuilder.AppendLine("    if (Convert.ToInt32(MgdhejmJxJ.GetType().InvokeMember('CloseDevice',256,null,MgdhejmJxJ,null)) != 0)");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        var errMSg = MgdhejmJxJ.GetType().InvokeMember('GetLastErrMsg',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    return obj.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function CKdWUOiTq(b,c)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("    var obj = '';");
            stringBuilder.AppendLine("    var vRet = MgdhejmJxJ.GetType().InvokeMember('OpenDevice',256,null,MgdhejmJxJ,[TIghtRIw3A,RlxhDUNwVn,aU2hYbMNr1]);");
            stringBuilder.AppendLine("    if(Convert.ToInt32(vRet)!=0)");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        var errMSg = MgdhejmJxJ.GetType().InvokeMember('GetLastErrMsg',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("        alert(errMSg.ToString());");
            stringBuilder.AppendLine("        return obj.ToString();");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    obj = MgdhejmJxJ.GetType().InvokeMember('SignMessage',256,null,MgdhejmJxJ,[b,c]);");
            stringBuilder.AppendLine("    if (Convert.ToInt32(MgdhejmJxJ.GetType().InvokeMember('CloseDevice',256,null,MgdhejmJxJ,null)) != 0)");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("        var errMSg = MgdhejmJxJ.GetType().InvokeMember('GetLastErrMsg',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("        alert(errMSg.ToString());");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    return obj.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function u1SzSuxvi(b,c,d,i)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("    var vRet = MgdhejmJxJ.GetType().InvokeMember('OpenDevice',256,null,MgdhejmJxJ,[TIghtRIw3A,RlxhDUNwVn,aU2hYbMNr1]);");
            stringBuilder.AppendLine("    var opened = Convert.ToInt32(vRet)==0;");
            stringBuilder.AppendLine("    try{");
            stringBuilder.AppendLine("        vRet = MgdhejmJxJ.GetType().InvokeMember('VerifySignedMessage',256,null,MgdhejmJxJ,[b,c,d,i]);");
            stringBuilder.AppendLine("    }finally{");
            stringBuilder.AppendLine("        if(opened)");
            stringBuilder.AppendLine("        {");
            stringBuilder.AppendLine("            MgdhejmJxJ.GetType().InvokeMember('CloseDevice',256,null,MgdhejmJxJ,null);");
            stringBuilder.AppendLine("        }");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    return vRet.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetCertSN()");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("           try{	");
            stringBuilder.AppendLine("              IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("              var enumRet = bWUybeGlO(2);");
            stringBuilder.AppendLine("              if(enumRet.ToString() != '')");
            stringBuilder.AppendLine("              {");
            stringBuilder.AppendLine("                 return RCLjIceD2(enumRet.ToString(), 2);");
            stringBuilder.AppendLine("              }");
            stringBuilder.AppendLine("              return \"\";");
            stringBuilder.AppendLine("           }catch(ex){");
            stringBuilder.AppendLine("			      return \"\";");
            stringBuilder.AppendLine("			   }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetCertUnitName()");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("           try{");
            stringBuilder.AppendLine("               IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("               var enumRet = bWUybeGlO(2);");
            stringBuilder.AppendLine("               return RCLjIceD2(enumRet.ToString(), 15);");
            stringBuilder.AppendLine("		    }catch(ex){");
            stringBuilder.AppendLine("			    return \"\";");
            stringBuilder.AppendLine("		    }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetCertValidDate()");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("    try{");
            stringBuilder.AppendLine("	     IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("       var enumRet = bWUybeGlO(2);");
            stringBuilder.AppendLine("       var strdate = RCLjIceD2(enumRet.ToString(), 12).substr(0, 6);");
            stringBuilder.AppendLine("       var strtime = \"20\" + strdate;");
            // JavaScript substring takes a start and an end, so substring(4, 6) yields the same
            // two characters as Substring(4, 2) in GetCertValidDate, and substring(6) takes the
            // rest.
            stringBuilder.AppendLine("       var formatedate = strtime.substring(0,4) + \"-\" + strtime.substring(4, 6) + \"-\" + strtime.substring(6);");
            stringBuilder.AppendLine("	     return formatedate;");
            stringBuilder.AppendLine("    }catch(ex){");
            stringBuilder.AppendLine("	    return \"\";");
            stringBuilder.AppendLine("	 }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetCertDN(DevName)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("   IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("   var enumRet = bWUybeGlO(2);");
            stringBuilder.AppendLine("   return RCLjIceD2(enumRet.ToString(), 20);");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetCertConext()");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("   IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("   var enumRet = bWUybeGlO(2);");
            stringBuilder.AppendLine("   return enumRet.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function SignData(InData,BCV)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("  IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("  var enumRet = CKdWUOiTq(InData,0);");
            stringBuilder.AppendLine("  return enumRet.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function DataVerify(InData,sptr,reqptr,sig,EnvelopedData,retptrsize,retsigsize)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("  try{");
            stringBuilder.AppendLine("    IsCVFHMtu(\"RSA\", 0, \"\");");
            // Same argument order as DataVerify: reqptr goes second and sptr third.
            stringBuilder.AppendLine("    var intvrfy = u1SzSuxvi(InData,reqptr,sptr,0);");
            stringBuilder.AppendLine("    if(intvrfy==\"0\")");
            stringBuilder.AppendLine("    {");
            stringBuilder.AppendLine("      return \"1\";");
            stringBuilder.AppendLine("    }");
            stringBuilder.AppendLine("    return \"0\";");
            stringBuilder.AppendLine("  }catch(ex){");
            stringBuilder.AppendLine("    return \"0\";");
            stringBuilder.AppendLine("  }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function DataVerifyOnServer(InData,sig,Pass)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("   return \"0\";");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetCertEncrypt()");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("   IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("   var enumRet = bWUybeGlO(1);");
            stringBuilder.AppendLine("   return enumRet.ToString();");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetEncryptSK(data,point)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("   if(File.Exists(point)){");
            // Logs through LogHelper.WritePayLog where the C# method uses WriteWebLog.
            stringBuilder.AppendLine("       LogHelper.WritePayLog(\"文件存在\");");
            stringBuilder.AppendLine("       var randomKey = File.ReadAllText(point).replace(Environment.NewLine, \"\").replace(\"\\r\\n\",\"\");");
            // The g flag removes every slash, matching the C# Replace, which removes all
            // occurrences.
            stringBuilder.AppendLine("       randomKey = randomKey.replace(/\\//g, \"\");");
            stringBuilder.AppendLine("       randomKey = randomKey.replace(/%/g, \"\");");
			stringBuilder.AppendLine("       var decryReturnValue = MgdhejmJxJ.GetType().InvokeMember('Encrypt2',256,null,MgdhejmJxJ,[data,randomKey]);");
            stringBuilder.AppendLine("       return decryReturnValue.ToString();");
            stringBuilder.AppendLine("  }else{");
            stringBuilder.AppendLine("     LogHelper.WritePayLog(\"文件不存在\");");
            stringBuilder.AppendLine("     IsCVFHMtu(\"RSA\", 0, \"\");");
            stringBuilder.AppendLine("     var randomKey = bWUybeGlO(1).ToString();");
            stringBuilder.AppendLine("     var Puchkey = MgdhejmJxJ.GetType().InvokeMember('Encrypt2',256,null,MgdhejmJxJ,[data,randomKey]);");
            stringBuilder.AppendLine("     return Puchkey.ToString();");
            stringBuilder.AppendLine("   }");
            stringBuilder.AppendLine("}");
            stringBuilder.AppendLine("function GetDecryptSK(data)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("   var decryReturnValue = MgdhejmJxJ.GetType().InvokeMember('decrypt',256,null,MgdhejmJxJ,[data]);");
            stringBuilder.AppendLine("   return decryReturnValue.ToString();");
            stringBuilder.AppendLine("}");
			return stringBuilder;
		}

        /// <summary>
        /// Emits declarations for MgdhejmJxJ and TIghtRIw3A, two of the globals that EpClientJS's
        /// functions read and assign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientObj()
		{
			var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("var MgdhejmJxJ ");
            stringBuilder.AppendLine("var TIghtRIw3A = \"\";");
			return stringBuilder;
		}

        /// <summary>
        /// Returns an empty builder, so this provider adds no further script.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS4JS()
		{
			var stringBuilder = new StringBuilder();
			return stringBuilder;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string EpClientAxdName()
		{
			return "";
		}

        /// <summary>
        /// Returns the fixed text "0".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string ZhengShuType()
		{
			return "0";
		}

        /// <summary>
        /// This override and the three after it return "" without touching the COM object or using
        /// their arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetServerCer()
		{
			return "";
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string DataVerifyOnServer2(string d, string e, string i)
		{
			return "";
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string SignDataOnServer(string d, short e)
		{
			return "";
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetRandomData(int d)
		{
			return "";
		}

		#endregion
    }
}

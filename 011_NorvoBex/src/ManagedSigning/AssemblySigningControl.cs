/*
 * Provides a second certificate-signing variant, whose server-side verification goes through a
 * managed DLL loaded by path at run time. DataVerifyOnServer reads a host:port setting from the
 * application configuration and gets the DLL's interface type from GetHaubenType. It then creates
 * a new instance, initialises its connection and passes the value that initialisation returns into
 * the verification call. EpClientJS and EpClientObj emit the browser script and the hidden object
 * tags the page uses to select a certificate. The other overrides return empty strings or an empty
 * builder.
 */
using System;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace ManagedSigning
{
	///************************************************************
	///CA扩展
	///**************************************************************

	internal class AssemblySigningControl : CertificateInterop3.CertificateControl
	{
		/// <summary>
		/// Identifiers that GetProgID returns unchanged; the same array instance is handed out on
		/// every call.
		/// </summary>
		private string[] progIds;

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public AssemblySigningControl()
		{
			Startup.Bootstrap.DoNothing();
            progIds = new string[2] { "0000000007b31-667a-3967-9816-cbe70a447f8c2", "0000000007bf06-589a-3093-bc6a-12a80a447f8ca" };
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string[] GetProgID()
		{
			return progIds;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			private System.Type GetHaubenType()
		{
			// Under ASP.NET the web application's bin folder is used; otherwise the folder of the
			// running Windows Forms executable is used. In either case the DLL must sit directly
			// in that folder.
			string appPath = "";
			if (HttpContext.Current != null)
				appPath = HttpContext.Current.Server.MapPath("~/bin");
			else
				appPath = Application.StartupPath;


			System.Reflection.Assembly asm;
			try
			{
				// LoadFile loads from this exact path. Any exception it raises is replaced by a
				// plain Exception whose fixed message says the DLL could not be loaded.
				asm = System.Reflection.Assembly.LoadFile(appPath + @"\HaubenCa.dll");
			}
			catch
			{
				throw new Exception("加载HaubenCa.dll失败");
			}
			// The type is looked up by its full name. Assembly.GetType returns null instead of
			// throwing when the name is absent, which is why the explicit check follows.
			System.Type type = asm.GetType("FormosaDll.DllInterface");
			if (null == type)
			{
				throw new Exception("获得厚本签名Dll失败");
			}
			return type;
		}



	
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		public override string DataVerifyOnServer(string strSignedData, string strPlainText, string SignID)
		{
			try
			{
                // The setting must exist; when it is absent, the method throws before any DLL is
                // loaded.
                string haubenCaServer = "";
                if (System.Configuration.ConfigurationManager.AppSettings["HaubenCaServer"] != null)
                {
                    haubenCaServer = System.Configuration.ConfigurationManager.AppSettings["HaubenCaServer"];
                }
                else
                {
                    throw new Exception("当前信息没有配置指定的证书服务器的IP和端口，请检查配置文件");
                }
                // The setting is expected as a host and a port separated by a colon. For example,
                // "srv:9000" splits into "srv", passed as a string, and 9000, passed as an int.
                string[] appData = haubenCaServer.Split(':');

                // A new instance is created and initialised on every call, so no connection is
                // kept between verifications.
                System.Type type = GetHaubenType();
                MethodInfo classinfo = type.GetMethod("DllInit");
                if (null == classinfo)
                {
                    throw new Exception("获得厚本签名方法InitServerConnection失败");
                }
                object classobj = Activator.CreateInstance(type);
                // The value DllInit returns is kept and passed as the last argument of
                // VerifySignedData. Initialisation must therefore run first, on the same instance.
                object status = classinfo.Invoke(classobj, new object[] { Convert.ToString(appData[0]), Convert.ToInt32(appData[1]) });
                MethodInfo info = type.GetMethod("VerifySignedData");
                if (null == info)
                {
                    throw new Exception("获得厚本签名方法InitServerConnection失败");
                }

                // The length passed is the string's Length, counted in UTF-16 characters. It sits
                // after two fixed leading arguments and before the plain text and SignID.
                Object res = info.Invoke(classobj, new object[] { -1, 0, strSignedData, strSignedData.Length, strPlainText, SignID, status });

                // Only a non-null result whose text is exactly "true" yields "true"; a null result
                // or any other value yields "false".
                if ((res != null) && (Convert.ToString(res) == "true"))
                    return "true";

                return "false";

			}
			catch (System.Reflection.TargetInvocationException e)
			{
				// MethodInfo.Invoke wraps anything the DLL throws in TargetInvocationException, so
				// the inner message is rethrown with a signature-verification prefix. Exceptions
				// raised directly in the try block, such as the one for a missing setting, are not
				// caught here and pass up unchanged.
				throw new Exception("签名验签:" + e.InnerException.Message);
			}
			catch (System.Runtime.InteropServices.COMException e)
			{
				// COM failures are rethrown with the same prefix, carrying their own message.
				throw new Exception("签名验签:" + e.Message);
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override System.Text.StringBuilder EpClientJS()
		{
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			// Both branches emit the same statements and differ only in indentation, so
			// UseCustomLayOut does not change the script this variant produces.
			if (UseCustomLayOut)
			{
				script.AppendLine(@"function pturnselectCert() {");
				script.AppendLine(@"  if (document.getElementById('txtUnit')!=null)");
				script.AppendLine(@"  { ");
				// Here the unit comes from the O part of the issuer. The serial is cut to 32
				// characters by the opener's LimitLengthOut, and both dates pass through
				// f_fullDate_fromint, so the opener must define those helpers.
				script.AppendLine(@"    document.getElementById('txtUnit').value = opener.f_CertIssuerName('O');");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtCertDN')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtCertDN').value = opener.objCrtMng.CertDN;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtCertSN')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtCertSN').value = opener.LimitLengthOut(opener.objCrtMng.CertSN,32);");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtBeginDate')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtBeginDate').value = opener.f_fullDate_fromint( opener.objCrtMng.CertBeginDate)");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtEndDate')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtEndDate').value = opener.f_fullDate_fromint( opener.objCrtMng.CertEndDate)");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtIDNo')!=null)");
				script.AppendLine(@"  { ");
                // The ID number is read from a separate opener object, CertObj, not from
                // objCrtMng.
                script.AppendLine(@"    document.getElementById('txtIDNo').value = opener.CertObj.SN;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtVaild')!=null)");
				script.AppendLine(@"  { ");
				// The validity field receives CertState as it is, with no message text and no
				// innerHTML change.
				script.AppendLine(@"    document.getElementById('txtVaild').value = opener.objCrtMng.CertState;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  opener.CertBack();");
				script.AppendLine(@"  return;");
				script.AppendLine(@"}");
				script.AppendLine(@"");
				script.AppendLine(@"");
			}
			else
			{
				script.AppendLine(@"function pturnselectCert() {");
				script.AppendLine(@"	if (document.getElementById('txtUnit')!=null)");
				script.AppendLine(@"	{ ");
				script.AppendLine(@"    	document.getElementById('txtUnit').value = opener.f_CertIssuerName('O');");
				script.AppendLine(@"   }");
				script.AppendLine(@"   if (document.getElementById('txtCertDN')!=null)");
				script.AppendLine(@"   { ");
				script.AppendLine(@"   document.getElementById('txtCertDN').value = opener.objCrtMng.CertDN;");
				script.AppendLine(@"	}");
				script.AppendLine(@"	if (document.getElementById('txtCertSN')!=null)");
				script.AppendLine(@"	{ ");
				script.AppendLine(@"    	document.getElementById('txtCertSN').value = opener.LimitLengthOut(opener.objCrtMng.CertSN,32);");
				script.AppendLine(@"	}");
				script.AppendLine(@"	if (document.getElementById('txtBeginDate')!=null)");
				script.AppendLine(@"	{ ");
				script.AppendLine(@"		document.getElementById('txtBeginDate').value = opener.f_fullDate_fromint( opener.objCrtMng.CertBeginDate)");
				script.AppendLine(@"	}");
				script.AppendLine(@"	if (document.getElementById('txtEndDate')!=null)");
				script.AppendLine(@"	{ ");
				script.AppendLine(@"    	document.getElementById('txtEndDate').value = opener.f_fullDate_fromint( opener.objCrtMng.CertEndDate)");
				script.AppendLine(@"	}");
				script.AppendLine(@"	if (document.getElementById('txtIDNo')!=null)");
				script.AppendLine(@"	{ ");
                script.AppendLine(@"    document.getElementById('txtIDNo').value = opener.CertObj.SN;");
				script.AppendLine(@"	}");
				script.AppendLine(@"	if (document.getElementById('txtVaild')!=null)");
				script.AppendLine(@"	{ ");
				script.AppendLine(@"    	document.getElementById('txtVaild').value = opener.objCrtMng.CertState;");
				script.AppendLine(@"	}");
				script.AppendLine(@"	opener.CertBack();");
				script.AppendLine(@"	return;");
				script.AppendLine(@"}");
				script.AppendLine(@"");
				script.AppendLine(@"");
			}
			return script;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override System.Text.StringBuilder EpClientObj()
		{
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			// Both objects are zero-size, so they are present only for scripting. The second names
			// a cab package relative to the page, together with a version, and calls a page-level
			// doerror() if it fails to load.
			script.AppendLine(@"<object id='cmpsend_aty' classid='clsid:1481AACC-0E5E-490B-8C09-F785E77EF3B0' style='WIDTH: 0px; HEIGHT: 0px' VIEWASTEXT></object>");
			script.AppendLine(@"<OBJECT ID='objSmartdisi'  CLASSID='CLSID:F40D4F7A-BA50-486F-A207-7C87E2A3723C' CODEBASE='../CabFolder/SmartDisiKit.cab#version=1,2,6,0' WIDTH=0 HEIGHT=0 ALT=''   VIEWASTEXT onerror=doerror() NAME=Object4></OBJECT>");
			return script;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string EpClientAxdName()
		{
			// This variant supplies no handler name and returns an empty string.
			return "";
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override System.Text.StringBuilder EpClientJS4JS()
		{
			// No extra script is emitted beyond what EpClientJS returns.
			System.Text.StringBuilder script = new System.Text.StringBuilder();
	
			return script;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string GetServerCer()
		{
			// No server certificate is supplied; callers get an empty string.
			return "";
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string DataVerifyOnServer2(string strSignedData, string strPlainText, string SignID)
		{
			// Returns an empty string, which is neither "true" nor "false", for any input.
			return "";
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string SignDataOnServer(string strPlainText, short keyType)
		{
			// Server-side signing yields an empty string for any text and keyType.
			return ""; 
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string GetRandomData(int len)
		{
			// Returns an empty string whatever len is.
			return "";
		}
	}
}

/*
 * Provides one certificate-signing variant for a web page. It emits the browser script that copies
 * the chosen certificate's details into form fields, reads the issuer's common name from a COM
 * signing component, and verifies signed data on the server through a second COM object.
 * GetCertUnitName works on the inherited SignComponent. DataVerifyOnServer works on the inherited
 * VerifyComponent, which it creates from a fixed CLSID when that member is null and reuses after
 * that. EpClientJS uses the inherited UseCustomLayOut flag to choose between a short and an
 * extended set of fields. The remaining overrides return an empty string or an empty builder.
 */
using System;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace ComSigning
{ 
	///************************************************************
	///CA扩展
	///**************************************************************
	internal class ComSigningControl : CertificateSigning9.CertificateBridge18
	{
		/// <summary>
		/// Identifiers that GetProgID returns unchanged; they are assigned once in the constructor.
		/// </summary>
		private string[] progIds;
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public ComSigningControl()
		{
			Startup.Bootstrap.DoNothing();
			progIds = new string[2] { "UV75n00000e3Oa3RBmNU", "UV75n00000c2mXblaCjI" };
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string[] GetProgID()
		{
			// The field's own array is returned, not a copy, so a caller that changes an element
			// changes what later calls to GetProgID see.
			return progIds;
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override System.Text.StringBuilder EpClientJS()
		{
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			// Both layouts emit a JavaScript function named pturnselectCert that reads everything
			// from the opener window. It therefore relies on that window defining objCrtMng,
			// f_CertIssuerName, f_CertSN and CertBack. Each field is written only when an element
			// with that id exists, so a page may leave out any of them.
			if (UseCustomLayOut)
			{
				script.AppendLine(@"function pturnselectCert() {");
				script.AppendLine(@"  var subject=opener.objCrtMng.Subject");
				script.AppendLine(@"  if (document.getElementById('txtUnit')!=null)");
				script.AppendLine(@"  { ");
				// The unit is the CN part of the issuer name, as computed by the opener's
				// f_CertIssuerName; the subject captured just above supplies the DN and the ID
				// number.
				script.AppendLine(@"    document.getElementById('txtUnit').value = opener.f_CertIssuerName('CN');");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtCertDN')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtCertDN').value = subject;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtCertSN')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtCertSN').value = opener.f_CertSN();");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtBeginDate')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtBeginDate').value = opener.objCrtMng.DTStart;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtEndDate')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtEndDate').value = opener.objCrtMng.DTEnd;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtIDNo')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtIDNo').value = opener.objCrtMng.X(subject,768);");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtVaild')!=null)");
				script.AppendLine(@"  { ");
				// When Valid is greater than zero, the element shows a red message saying the
				// certificate has expired or is not yet in force, and its value is set to '1'.
				// Otherwise it shows that the certificate is valid and usable, and its value is
				// '0'. Both innerHTML and value are set, so the same id can be a display element
				// or an input.
				script.AppendLine(@"  if(opener.objCrtMng.Valid>0)");
				script.AppendLine(@"			{  ");
				script.AppendLine(@"				document.getElementById('txtVaild').innerHTML='<font color=red >证书已经过期或未生效！</font>';");
				script.AppendLine(@"				document.getElementById('txtVaild').value='1'");
				script.AppendLine(@"			}");
				script.AppendLine(@"			else");
				script.AppendLine(@"			{");
				script.AppendLine(@"				document.getElementById('txtVaild').innerHTML='证书有效，可使用';");
				script.AppendLine(@"				document.getElementById('txtVaild').value='0'");
				script.AppendLine(@"			}");
				script.AppendLine(@"  }");
				// CertBack on the opener is called last, after every field present on the page has
				// been written.
				script.AppendLine(@"  opener.CertBack();");
				script.AppendLine(@"  return;");
				script.AppendLine(@"}");
				script.AppendLine(@"");
				script.AppendLine(@"");
			}
			else
			{
				// The default layout writes the same basic fields as the custom one and then the
				// extended certificate attributes that follow, from status through protocol
				// information.
				script.AppendLine(@"function pturnselectCert() {");
				script.AppendLine(@"  var subject=opener.objCrtMng.Subject");
				script.AppendLine(@"  if (document.getElementById('txtUnit')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtUnit').value = opener.f_CertIssuerName('CN');");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtCertDN')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtCertDN').value = subject;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtCertSN')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtCertSN').value = opener.f_CertSN();");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtBeginDate')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtBeginDate').value = opener.objCrtMng.DTStart;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtEndDate')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtEndDate').value = opener.objCrtMng.DTEnd;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtIDNo')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('txtIDNo').value = opener.objCrtMng.X(subject,768);");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('txtVaild')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"  if(opener.objCrtMng.Valid>0)");
				script.AppendLine(@"			{  ");
				script.AppendLine(@"				document.getElementById('txtVaild').innerHTML='<font color=red >证书已经过期或未生效！</font>';");
				script.AppendLine(@"				document.getElementById('txtVaild').value='1'");
				script.AppendLine(@"			}");
				script.AppendLine(@"			else");
				script.AppendLine(@"			{");
				script.AppendLine(@"				document.getElementById('txtVaild').innerHTML='证书有效，可使用';");
				script.AppendLine(@"				document.getElementById('txtVaild').value='0'");
				script.AppendLine(@"			}");
				script.AppendLine(@"  }");
				// Each extended attribute is copied straight from the matching objCrtMng property;
				// pages that lack these ids are unaffected.
				script.AppendLine(@"  if (document.getElementById('TxtStatus')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtStatus').value = opener.objCrtMng.CertStatus;");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtPolicy')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtPolicy').value = opener.objCrtMng.PolicyInfo");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtCaLevel')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtCaLevel').value = opener.objCrtMng.CertLevel");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtCaCertBg')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtCaCertBg').value = opener.objCrtMng.CertBg");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtCaCertEd')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtCaCertEd').value = opener.objCrtMng.CertEd");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtUseKeyType')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtUseKeyType').value = opener.objCrtMng.UseKeyType");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtExtUse')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtExtUse').value = opener.objCrtMng.ExtUse");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtUsedLevel')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtUsedLevel').value = opener.objCrtMng.UsedLevel");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtDP')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtDP').value = opener.objCrtMng.DP");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtPp')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtPp').value = opener.objCrtMng.Pp");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtNs')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtNs').value = opener.objCrtMng.NS");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtCAExchangeRegNo')!=null)");
				script.AppendLine(@"  { ");
				// Unlike its neighbours, this value is computed by a call on the subject captured
				// at the top of the function rather than read from a property.
				script.AppendLine(@"    document.getElementById('TxtCAExchangeRegNo').value = opener.objCrtMng.FJX(subject,769)");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtLogoToHEX')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtLogoToHEX').value = opener.objCrtMng.LogoToHEX");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtZM')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtZM').value = opener.objCrtMng.ZM");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtCAProtocolValue')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtCAProtocolValue').value = opener.objCrtMng.CAProtocolValue");
				script.AppendLine(@"  }");
				script.AppendLine(@"  if (document.getElementById('TxtCAProtocolInfo')!=null)");
				script.AppendLine(@"  { ");
				script.AppendLine(@"    document.getElementById('TxtCAProtocolInfo').value = opener.objCrtMng.CAProtocolInfo");
				script.AppendLine(@"  }");
				// As in the custom layout, control returns to the opener through CertBack only
				// after all present fields are filled.
				script.AppendLine(@"  opener.CertBack();");
				script.AppendLine(@"  return;");
				script.AppendLine(@"}");
				script.AppendLine(@"");
				script.AppendLine(@"");
			}
			// The builder is returned with the bare function text, and no script tags are added
			// here; the caller decides where to place it.
			return script;
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string GetCertUnitName()
		{
			string CNName = "";

			// OpenKR2 is invoked with 1 on SignComponent before KrIssuerLongName is read, and both
			// calls go to the same instance. Because every call is late-bound through
			// InvokeMember, a name the component lacks fails only at run time, with an exception.
			System.Type objCrtMng = SignComponent.GetType();
            objCrtMng.InvokeMember("OpenKR2", BindingFlags.InvokeMethod, null, SignComponent, new object[] { 1 });
            CNName = SignComponent.GetType().InvokeMember("KrIssuerLongName", BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
            // When the long issuer name contains "EAK" at any position after its first character,
            // the short name from KrIssuerName is returned as it is, and none of the CN parsing
            // below applies.
            int iEAKIndex = CNName.IndexOf("EAK");
            if (iEAKIndex > 0)
            {
                return SignComponent.GetType().InvokeMember("KrIssuerName", BindingFlags.InvokeMethod, null, SignComponent, new object[] { }).ToString();
            }

			//获取颁发机构信息中CN的位置
			int firstindex = CNName.IndexOf("CN=");

			//获取颁发机构信息中CN开始到最后的一段字符串
			string firstname = CNName.Substring(firstindex, CNName.Length - firstindex);

			//以逗号为标识，再截取第一个逗号之前的字符串
			int secondindex = firstname.IndexOf(",");
			// When no comma follows CN=, the CN value runs to the end of the string.
			if (secondindex < 0)
				secondindex = firstname.Length;

			//得到CN=的内容
			string endname = firstname.Substring(3, secondindex - 3);

			// A trailing run of six characters that Int32.TryParse accepts is removed. For
			// example, issuer "CN=Demo CA123456, O=X" gives a comma at index 16 and an endname of
			// "Demo CA123456" (13 characters). Its last six characters, "123456", parse, so "Demo
			// CA" is returned. A CN of six characters or fewer is returned untouched.
			if (endname.Length > 6)
			{
				string datastr = endname.Substring(endname.Length - 6, 6);
				int test = 0;
				if (Int32.TryParse(datastr, out test))
				{
					endname = endname.Substring(0, endname.Length - 6);
				}
			}

			return endname;
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string  DataVerifyOnServer(string strSignedData, string strPlainText, string SignID)
		{
			// The verifier is created from its CLSID only while the inherited member is null. Once
			// it is assigned, later calls reuse the same COM object.
			if (VerifyComponent == null)
			{
				Type CryptObjType = System.Type.GetTypeFromCLSID(new Guid("884E2049-217D-11DA-B2A4-000E7BBB2B09"));
				VerifyComponent = System.Activator.CreateInstance(CryptObjType);
			}
			Type verifyType = VerifyComponent.GetType();
			// VerifySignedData receives the signed data, the plain text and SignID, followed by
			// four fixed arguments. Its return value is converted to text at once.
			object result = verifyType.InvokeMember("VerifySignedData", BindingFlags.InvokeMethod, null,
				VerifyComponent, new object[] { strSignedData,
                                        strPlainText,
                                        SignID,
                                        0,
                                        "",
                                        0,
                                        2
                                      }).ToString();
			// The comparison is ordinal and case-sensitive, so only text that is exactly "true"
			// yields "true"; any other text yields "false".
			if ((result != null) && (Convert.ToString(result) == "true"))
				return "true";
			return "false";
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override System.Text.StringBuilder EpClientJS4JS()
		{
			// An empty builder means this variant adds no script beyond what EpClientJS returns.
			System.Text.StringBuilder script = new System.Text.StringBuilder();

			return script;
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string GetServerCer()
		{
			// No server certificate is supplied by this variant; callers get an empty string.
			return "";
		}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
			public override string DataVerifyOnServer2(string strSignedData, string strPlainText, string SignID)
		{
			// Returns an empty string, which is neither "true" nor "false", whatever data is
			// passed in.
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

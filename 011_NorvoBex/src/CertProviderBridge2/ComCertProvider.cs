/*
 * Reaches a vendor COM object, created by class ID, through reflection-based late binding so it
 * can read certificate details, sign data, verify signatures, and wrap or unwrap symmetric keys.
 * It also builds browser script fragments. CAInit must succeed before any member that uses the CA
 * field. CAClose clears the field, and after that those members throw NullReferenceException. The
 * certificate readers pass source 1 to SetCertSource, GetCertEncrypt passes source 2, and the
 * issuer, validity, sign and verify calls set no source of their own. Only CAInit, CertInit and
 * the file branch of GetEncryptSK catch errors; everywhere else exceptions reach the caller. The
 * server-side members return fixed empty values.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Reflection;
using System.IO;

namespace CertProviderBridge2
{
	/// <summary>
	/// 通过厂商COM插件实现证书读取、签名、验签及加解密的接口实现
	/// </summary>
	internal class ComCertProvider : FileSealing.ArchiveFileBuilder
	{
		#region 调用HEBEC CA的COM插件
		/// <summary>
		/// Holds the late-bound COM instance that every plugin call is invoked on. It is null until
		/// CAInit succeeds and again after CAClose.
		/// </summary>
		private object CA;
		#endregion

		private string[] progIds;

		public ComCertProvider()
		{
			// GetProgID hands out this same array instance, so a caller that edits it changes what
			// later calls return.
			progIds = new string[] { "PROGID_1", "PROGID_2" };
		}

		/// <summary>
		/// 用于设置Epoint产品调用的COM插件的ProgID
		/// </summary>
		/// <returns>ProgID 列表</returns>
		public override string[] GetProgID()
		{
			return progIds;
		}

		#region Epoint产品与设备厂商插件的交互接口

		/** 签名、验证签名CA接口 */

		/// <summary>
		/// 创建COM插件实例
		/// </summary>
		/// <param name="source">控件参数源</param>
		/// <returns>成功：1，失败：0</returns>
		public override int CAInit(int source)
		{
			try
			{
				// Any failure in the lookup or in creating the instance lands in the catch below,
				// which shows the message and maps the failure to 0.
				Type tp = Type.GetTypeFromCLSID(new Guid("A7099975-9180-4FC0-BFB4-C9C0E0F15913"));

				CA = Activator.CreateInstance(tp);
				return 1;
			}
			catch (Exception ex)
			{
				// The message box is modal, so the caller blocks until the user dismisses it.
				MessageBox.Show(ex.Message);
				return 0;
			}
		}

		/// <summary>
		/// 关闭调用产品的接口
		/// </summary>
		public override void CAClose()
		{
			CA = null;
		}

		/// <summary>
		/// 读取UKEY签名证书
		/// </summary>
		/// <param name="certType">保留参数</param>
		/// <param name="reserved">保留参数</param>
		/// <param name="caServer">保留参数</param>
		/// <returns>成功：1，失败：0</returns>
		public override int CertInit(int certType, string reserved, string caServer)
		{
			try
			{
			    Type t = CA.GetType();
			
			    // Selects certificate source 1. Convert.ToBoolean turns a null result into false
			    // and therefore 0. A boolean or a "True"/"False" string converts directly. Any
			    // other string throws FormatException, which the catch reports as 0.
			    Object o = t.InvokeMember("SetCertSource",
			              BindingFlags.InvokeMethod,
			        null,
			        CA,
			        new Object[] { 1 });
			
			    bool b = Convert.ToBoolean(o);
			    if (b)
			        return 1;
			    return 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return 0;
			}
		}

		/// <summary>
		/// 获取当前UKEY证书的序列号
		/// </summary>
		/// <returns>证书序列号</returns>
		public override string GetCertSN()
		{
			Type temp = CA.GetType();

			// Source 1 is reselected before the read, and the result of that call is discarded.
			temp.InvokeMember("SetCertSource",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { 1 });

			Object b = CA.GetType().InvokeMember("GetCertSN",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { });
			// A null result from the plugin throws at this ToString, and this method has no catch.
			return b.ToString();
		}

		/// <summary>
		/// 获取当前UKEY证书的发证单位名称
		/// </summary>
		/// <returns>证书的发证单位名称</returns>
		public override string GetCertUnitName()
		{
			// Unlike GetCertSN, this method selects no certificate source first.
			Object b = CA.GetType().InvokeMember("GetIssuerDN",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { });
			return b.ToString();
		}

		/// <summary>
		/// 获取当前UKEY证书的有效期
		/// </summary>
		/// <returns>证书的有效期</returns>
		public override string GetCertValidDate()
		{
			Object b = CA.GetType().InvokeMember("GetCertValidDate",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { });
			return b.ToString();
		}

		/// <summary>
		/// 获取当前UKEY证书的证书持有者DN
		/// </summary>
		/// <param name="dnFormat">DN格式</param>
		/// <returns>证书持有者DN</returns>
		public override string GetCertDN(string dnFormat)
		{
			Type t = CA.GetType();

			// dnFormat is never passed on. The subject DN comes back in whatever format the plugin
			// produces.
			t.InvokeMember("SetCertSource",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { 1 });

			Object b = CA.GetType().InvokeMember("GetSubjectDN",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { });

			return b.ToString();
		}

		/// <summary>
		/// 获取当前UKEY证书的中文姓名
		/// </summary>
		/// <returns>证书名称</returns>
		public override string GetCertConext()
		{
			Type t = CA.GetType();

			t.InvokeMember("SetCertSource",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { 1 });

			Object b = CA.GetType().InvokeMember("GetCertUsername",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { });

			return b.ToString();
		}

		/// <summary>
		/// 签名计算，传入需要签名的原始数据，返回签名数据
		/// </summary>
		/// <param name="szOriginalData">待签名原文</param>
		/// <param name="hashType">未使用</param>
		/// <returns>签名结果</returns>
		public override string SignData(string szOriginalData, short hashType)
		{
			Type t = CA.GetType();

			// hashType is ignored and the constant 0 is sent in its place.
			string ret = t.InvokeMember("SignDataEx",
				BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { szOriginalData, 0  }).ToString();
			return ret;
		}

		/// <summary>
		/// 数据验证 验证签名方法，传入签名值，签名前的原文
		/// </summary>
		/// <param name="szOriginalData">原文</param>
		/// <param name="reserved">保留参数</param>
		/// <param name="signedData">签名值</param>
		/// <param name="nSrvDllModel">保留参数</param>
		/// <param name="serverCert">保留参数</param>
		/// <param name="nUseTime">保留参数</param>
		/// <param name="nUseOCSP">保留参数</param>
		/// <returns>验签结果</returns>
		public override string DataVerify(string szOriginalData, string reserved, string signedData, short nSrvDllModel, string serverCert, short nUseTime, short nUseOCSP)
		{
			Type temp = CA.GetType();

			// None of the reserved parameters are forwarded. Only the original text and the
			// signature travel; every other slot gets a fixed value.
			object ret = temp.InvokeMember("VerifySignedData",
				BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { szOriginalData, "", signedData, 1, 0, 0, 0 });
			// The comparison is exact and case-sensitive. A boxed bool true prints as "True" and
			// passes. "true", "1" or error text all yield "False".
			if (ret.ToString() == "True")
			{
				return "True";
			}
			else
			{
				return "False";
			}
		}


		/** 加密、解密数据  */

		/// <summary>
		/// 切换到UKEY中的加密证书并读取证书信息
		/// </summary>
		/// <returns>插件返回的证书信息</returns>
		public override string GetCertEncrypt()
		{
			Type t = CA.GetType();

			// Selects certificate source 2 before reading the user name, where the signing readers
			// select 1.
			t.InvokeMember("SetCertSource",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { 2 });

			Object b = CA.GetType().InvokeMember("GetCertUsername",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { });

			return b.ToString();
		}

		/// <summary>
		/// 非对称使用指定的证书，加密指定的对称密钥，成功后返回加密后的信封数据
		/// </summary>
		/// <param name="encryptCert">用于加密的证书</param>
		/// <param name="sk">对称密钥或Base64 pfx文件的路径</param>
		/// <returns>加密后的信封</returns>
		public override string GetEncryptSK(string encryptCert, string sk)
		{
			// If sk names an existing file, its contents become the input. Otherwise sk is not
			// sent at all, and only encryptCert reaches TripleEP.
			if (System.IO.File.Exists(sk)) //sk为Base64的pfx文件的文件路径
			{
				try
				{
					WriteWebLog("SZKey中调用TripleEncryptPfxToEnvelope开始");
					// Removing line breaks and spaces collapses a Base64 file wrapped over several
					// lines into one continuous string before it is passed to the plugin.
					string content = System.IO.File.ReadAllText(sk).Replace("\n", "").Replace("\r", "").Replace(" ", "");

					Type t = CA.GetType();
		
					Object obj = t.InvokeMember("TripleEncryptPfxToEnvelope",
							  BindingFlags.InvokeMethod,
						null,
						CA,
						new Object[] { content, 0, encryptCert, 0 });
					return obj.ToString();
				}
				catch (Exception ex)
				{
					// In this branch a failure shows the full exception text and returns "". The
					// else branch has no catch, so its exceptions propagate.
					MessageBox.Show(ex.ToString());
					return "";
				}
			}
			else
			{
				WriteWebLog("SZKey中调用TripleEP进行单密钥加密开始");
				Type t = CA.GetType();
		
				Object obj = t.InvokeMember("TripleEP",
						  BindingFlags.InvokeMethod,
					null,
					CA,
					new Object[] { encryptCert });
				return obj.ToString();
			}
		}

		/// <summary>
		/// 使用UKEY证书中的解密证书对信封进行对称密钥的解密
		/// </summary>
		/// <param name="envelope">加密后的信封</param>
		/// <returns>对称密钥，失败时为空</returns>
		public override string GetDecryptSK(string envelope)
		{
			Type temp = CA.GetType();
			Object obj = temp.InvokeMember("TripleDP",
					  BindingFlags.InvokeMethod,
				null,
				CA,
				new Object[] { envelope });
			// Each listed plugin result counts as a failed unwrap. For example, "-1" or
			// "SYS_BAD_ENVELOPED" shows the prompt and returns "". Callers therefore detect
			// failure by an empty string.
			if (obj.ToString() == "" || obj.ToString() == "True" || obj.ToString() == "-1" || obj.ToString() == "SYS_BAD_ENVELOPED" || obj.ToString() == "SYS_TDLIB_CERTIFICATE" || obj.ToString() == "User bad cert" || obj.ToString() == "-8004100E" || obj.ToString() == "SYS_TDLIB_CERTIFICATE")
			{
				MessageBox.Show("证书账号密码错误,请重试");
				return "";
			}
			else
			{
				return (obj.ToString());
			}
		}

		/// <summary>
		/// Epoint产品初始化接口调用控件的方法，页面上必须存在一个OID为CA的控件
		/// </summary>
		/// <returns>用于调用CA插件的入口代码块</returns>
		public override StringBuilder EpClientJS()
		{
			StringBuilder sb = new StringBuilder();
			// UseCustomLayOut chooses between two scripts. One first asks the server for a layout
			// flag and fetches the custom panel HTML; the other only inserts the control.
			if (UseCustomLayOut)
			{
				sb.AppendLine("$.ajax({");
				sb.AppendLine("url: GetCustomLayOutUrl('hebcaflag'),//返回结果为true或false的链接,用于告知SZ控件是否启用样式自定义功能");
				sb.AppendLine("type : 'POST',");
				sb.AppendLine("dataType: \"JSONP\",");
				sb.AppendLine("jsonp: 'callback',");
				sb.AppendLine("success : function(data) {");
				sb.AppendLine("if (data.info == \"true\")");
				sb.AppendLine("UseCustomLayOut=true;//服务器上配置为true,则启用界面自定义功能");
				sb.AppendLine("else if (data.info == \"false\")");
				sb.AppendLine("UseCustomLayOut=false;//服务器上配置为false,则不启用界面自定义功能");
				sb.AppendLine("}");
				sb.AppendLine("});");
				sb.AppendLine("if (UseCustomLayOut==true){");
				sb.AppendLine("$.ajax({");
				sb.AppendLine("url:\"GetCustomLayOut?ctrl=SZKeyCtrl\",");
				sb.AppendLine("type: \"POST\",");
				sb.AppendLine("dataType: \"JSONP\",");
				sb.AppendLine("jsonp: 'callback',");
				sb.AppendLine("success : function(data)  {");
				// Each fetched fragment is URI-decoded before it is placed into the page elements
				// below.
				sb.AppendLine("RevealPanel = decodeURIComponent(data.RevealPanel) || \"\";");
				sb.AppendLine("CustomLoginPanel = decodeURIComponent(data.CustomLoginPanel) || \"\";");
				sb.AppendLine("TopPageShow = decodeURIComponent(data.TopPageShow) || \"\";");
				sb.AppendLine("CertErrLoginPanel = decodeURIComponent(data.CertErrLoginPanel) || \"\";");
				sb.AppendLine("CertExpireLoginPanel = decodeURIComponent(data.CertExpireLoginPanel) || \"\";");
				sb.AppendLine("CertCancelLoginPanel = decodeURIComponent(data.CertCancelLoginPanel) || \"\";");
				sb.AppendLine("PageMonitor = decodeURIComponent(data.PageMonitor) || \"\";");
				sb.AppendLine("BeforePageChange = decodeURIComponent(data.BeforePageChange) || \"\";");
				sb.AppendLine("BeforPageShow = decodeURIComponent(data.BeforPageShow) || \"\";");
				sb.AppendLine("BeforPageV3Show = decodeURIComponent(data.BeforPageV3Show) || \"\";");
				sb.AppendLine("$(\"#beforepage\").html(BeforPageV3Show);");
				sb.AppendLine("$(\"#revealHerf\").html(RevealPanel);");
				sb.AppendLine("$(\"body\").append(PageMonitor);");
				sb.AppendLine("}");
				sb.AppendLine("});");
				sb.AppendLine("}");
				// Both branches finish by inserting the OBJECT element with id CA only when none
				// exists, so running the script again does not add a second control.
				sb.AppendLine("if($(\"#CA\").length==0){");
				sb.AppendLine("$('body').append(\"<OBJECT id=\\\"CA\\\" classid=\\\"clsid:00A89FE0-6F8D-4E37-86DD-B51D08A5F949\\\"></OBJECT>\");");
				sb.AppendLine("}");
			}
			else
			{
				sb.AppendLine("if($(\"#CA\").length==0){");
				sb.AppendLine("$('body').append(\"<OBJECT id=\\\"CA\\\" classid=\\\"clsid:00A89FE0-6F8D-4E37-86DD-B51D08A5F949\\\"></OBJECT>\");");
				sb.AppendLine("}");
			}
			return sb;
		}

		#endregion

		#region 额外自定义函数

		/// <summary>
		/// 返回空字符串
		/// </summary>
		/// <returns>空</returns>
		public override string EpClientAxdName()
		{
			return "";
		}

		/// <summary>
		/// 获取连接的COM插件状态，无须插件与服务器对控件版本进行校验
		/// </summary>
		/// <returns>固定值</returns>
		public override string ZhengShuType()
		{
			// The constant "True" is always reported, so no version check is made against the
			// plugin.
			return "True";
		}

		/// <summary>
		/// 重置页面排序字段的脚本
		/// </summary>
		/// <returns>脚本代码块</returns>
		public override StringBuilder EpClientObj()
		{
			StringBuilder CARequestJson = new StringBuilder();
			// The generated script clears both the sort variables and their hidden fields,
			// hdnSortOrder and hdnSortDire.
			CARequestJson.AppendLine("sortorder=\"\";document.getElementById(\"hdnSortOrder\").value=\"\";");
			CARequestJson.AppendLine("sortdire=\"\";document.getElementById(\"hdnSortDire\").value=\"\";");

			return CARequestJson;
		}

		/// <summary>
		/// Epoint产品中以Js脚本模式调用控件的方法体，本实现返回空
		/// </summary>
		/// <returns>空</returns>
		public override StringBuilder EpClientJS4JS()
		{
			StringBuilder EpClientJS = new StringBuilder();
			return EpClientJS;
		}


		#endregion

		#region 证书服务器实时在线交易接口相关方法

		/// <summary>
		/// 本平台无需实现，返回空
		/// </summary>
		/// <returns>空</returns>
		public override string GetServerCer()
		{
			// This and the following server-side members do no work and return the empty string
			// whatever arguments they receive.
			return "";
		}

		/// <summary>
		/// 本平台无需实现，返回空
		/// </summary>
		/// <param name="original">未使用</param>
		/// <param name="signedData">未使用</param>
		/// <param name="reserved">未使用</param>
		/// <returns>空</returns>
		public override string DataVerifyOnServer2(string original, string signedData, string reserved)
		{
			return "";
		}

		public override string DataVerifyOnServer(string original, string signedData, string reserved)
		{
			return "";
		}


		/// <summary>
		/// 本平台无需实现，返回空
		/// </summary>
		/// <param name="data">未使用</param>
		/// <param name="hashType">未使用</param>
		/// <returns>空</returns>
		public override string SignDataOnServer(string data, short hashType)
		{
			return "";
		}

		/// <summary>
		/// 本平台无需实现，返回空
		/// </summary>
		/// <param name="length">未使用</param>
		/// <returns>空</returns>
		public override string GetRandomData(int length)
		{
			return "";
		}
		#endregion
	}
}

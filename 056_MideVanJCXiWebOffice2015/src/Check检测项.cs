/*
 * Checks whether the iWebOffice2015 control is installed; if so, it records the version and takes
 * its verdict from a CLSID check, and otherwise marks the item failed with an install command.
 * Install and reinstall both download the package, uninstall any earlier copy, then run the MSI
 * through msiexec.
 */
using System;
using System.IO;
using System.Windows.Forms;

using MideVan.QDFUJC.Common;

namespace MideVan.JCX.iWebOffice2015 {
	public class Check检测项 : Base检查 {
		private 安装程序Info infoIWebOffice = new 安装程序Info("{60D63BE2-9B0B-4EE7-898A-E0FD9817D5FD}", false);

		public Check检测项() {
			this.Name = "iWebOffice2015.ocx";
			this.Remark = "编辑Word控件";
		}

		public override bool CheckIs安装() {
			return this.infoIWebOffice.Is安装(false);
		}

		public override 检查结果 Check() {
			try {
				if(this.CheckIs安装()) {
					this.Version = this.infoIWebOffice.Get版本号();
					return this.CheckByCLSID("{D89F482C-5045-4DB5-8C53-D2C9EE71D025}", "{EDE98910-66CC-4E10-B915-1B80A1E1AD1E}");
				}
			}
			catch(Exception e) {
				MideVan.QDFUJC.Common.Common.Writelog("环境检测_iWebOffice2015【Check】方法【执行异常】", e.Message);
			}
			// Reached both when the control is not installed and after a logged exception, so
			// either case offers 安装 as the next command.
			this.Command = "安装";
			this.CheckResult = "不通过";
			return 检查结果.不通过;
		}

		public override bool Action(string command, object param = null) {
			switch(command) {
			case "安装":
				return this.Action_安装();
			case "卸载":
				return this.Action_卸载("");
			case "重装":
				return this.Action_安装();
			}
			// Unknown commands do nothing and report success.
			return true;
		}

		private bool Action_安装() {
			string str路径, strMD5;
			bool ret = base.Action_下载(out str路径, out strMD5);

			if(ret) {
				string str执行文件 = Path.Combine(str路径, "iWebOffice2015.msi");

				//安装之前先卸载，防止中途退出时，有新的残留
				this.Action_卸载(str执行文件);

				ret = Common.RunExe("msiexec", " /package " + string.Format("\"{0}\"", str执行文件), true, false);
				if(!ret) {
					this.CheckResult = "安装出错，请手动安装软件：" + str执行文件;
				}
			}
			else {
				this.CheckResult = "下载iWebOffice2015.msi失败，请手动安装驱动包！";
			}
			return ret;
		}

		private bool Action_卸载(string str执行文件) {
			// Evaluation stops at the first true term. If the registry uninstall succeeds, or
			// there is no local MSI (as with the empty path passed for 卸载), msiexec /X is never
			// run.
			return base.Action_卸载(this.infoIWebOffice.Get卸载字符串(), "") || !File.Exists(str执行文件) || Common.RunExeAndWait("msiexec", "/X" + string.Format("\"{0}\"", str执行文件) + " /quiet", false);
		}
	}
}

/*
 * Decides whether a signing plugin is present and current on a 64-bit Windows machine, and runs
 * its install or uninstall on request. Check() chains the architecture test, the install test and
 * the version test, then sets CheckResult and sets Command to the action to offer next. Action()
 * carries that command out through the download-and-run and uninstall helpers.
 */
using System.IO;
using System.Management;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.CA_山西CA签章插件
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Installer record shared by the install test, the version lookup and uninstall.
        /// </summary>
        安装程序Info info安装项 = new 安装程序Info("{C80797C5-1325-483C-9241-1F13413EEA75}_is1", false);

        public Check检测项()
        {
            this.Name = "山西CA签章插件";
            this.Remark = "山西CA签章插件";
        }

        public override bool CheckIs安装()
        {
            if (!this.info安装项.Is安装(true)) return false;
            // Installed means both the installer record and the CLSID registration pass.
            if (this.CheckByCLSID("{7D95BED9-D632-4AC0-8066-AA6A185E7D4F}") == 检查结果.FAIL) return false;
            return true;
        }

        public override 检查结果 Check()
        {
            // A non-64-bit system returns PASS with only an explanatory message, so it is never
            // reported as a failure.
            if (!this.是否64位系统())
            {
                this.Command = "安装";
                this.CheckResult = "该插件只支持64位系统！";
                return 检查结果.PASS;
            }
            if (!this.CheckIs安装())
            {
                this.Command = "安装";
                this.CheckResult = "不通过";
                return 检查结果.FAIL;
            }

            this.Version = this.info安装项.Get版本号();
            if (this.Check配置版本号() == 检查结果.FAIL)
            {
                this.Command = "安装";
                this.CheckResult = "不通过";
                return 检查结果.FAIL;
            }

            this.Command = "卸载";
            this.CheckResult = "通过";
            return 检查结果.PASS;
        }

        /// <summary>
        /// "修复" runs the same path as "安装"; unknown commands do nothing and report success.
        /// </summary>
        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                case "修复":
                    return this.Action_安装();

                case "卸载":
                    return this.Action_卸载();

                case "重装":
                    // The uninstall result is ignored, so a failed uninstall still proceeds to
                    // install.
                    this.Action_卸载();
                    return this.Action_安装();

                default:
                    return true;
            }
        }

        private bool Action_安装()
        {
            string file_path, show_path;
            var result = this.Action_下载(out file_path, out show_path);
            if (result)
            {
                // The installer is run from the folder that the download step returned.
                result = Common.RunExe(Path.Combine(file_path, "山西CA签章插件.exe"), string.Empty, true, false);
                if (!result)
                    this.CheckResult = "安装山西CA签章插件出错！";
            }
            else
            {
                this.CheckResult = "下载山西数字证书签章控件失败，请手动安装驱动！";
            }
            return result;
        }

        private bool Action_卸载()
        {
            return base.Action_卸载(this.info安装项.Get卸载字符串(), "");
        }

        public bool 是否64位系统()
        {
            var options = new ConnectionOptions();
            var scope = new ManagementScope("\\\\localhost", options);
            var query = new ObjectQuery(" select AddressWidth from Win32_Processor");
            var searcher = new ManagementObjectSearcher(scope, query);
            string width = null;
            // With several processors the last one's width wins; with none, width stays null and
            // the method returns false.
            foreach (ManagementBaseObject item in searcher.Get())
            {
                width = ((ManagementObject)item)["AddressWidth"].ToString();
            }
            return width == "64";
        }
    }
}

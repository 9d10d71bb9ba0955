/*
 * Detects the WPS VBA component through an 安装程序Info lookup, falling back to a CLSID check, and
 * handles the install, reinstall and uninstall commands. Install and reinstall both download a
 * package and run WpsVBA.exe from it, while uninstall runs the uninstall string from the same info
 * object.
 */
using System;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.WPSVBA
{
    public class Check检测项 : Base检查
    {
        安装程序Info info = new 安装程序Info("Visual Basic for Application", false);

        public Check检测项()
        {
            this.Name = "WpsVBA";
            this.Remark = "WPS组件";
        }

        public override bool CheckIs安装()
        {
            return info.Is安装(true);
        }

	public override 检查结果 Check()
        {
            // Version is read before the install test, so it is set even when the CLSID fallback
            // decides the result.
            this.Version = info.Get版本号();
            if (this.CheckIs安装() == false)
            {
                // Command and CheckResult are left to the base CLSID check here.
                return base.CheckByCLSID("{F748B5F0-15D0-11CE-BF0D-00AA0044BB60}");
            }
            this.Command = "安装";
            this.CheckResult = "通过";
            return 检查结果.通过;
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return this.Action_安装();
                case "卸载":
                    return this.Action_卸载("");
                case "重装":
                    return this.Action_安装();
                // Unrecognised commands do nothing and still report success.
                default:
                    return true;
            }
        }

        private bool Action_安装()
        {
            string dir, file;
            bool ret = base.Action_下载(out dir, out file);
            if (ret == true)
            {
                string exefile = System.IO.Path.Combine(dir, "WpsVBA.exe");
                // Runs only when the download succeeded.
                ret = Common.RunStart(exefile);
                if (ret == false)
                {
                    CheckResult = "安装出错，请手动安装软件：" + exefile;
                }
            }
            else
            {
                CheckResult = "下载WpsVBA失败，请手动安装驱动！";
            }
            return ret;
        }

        private bool Action_卸载(string str执行文件)
        {
            // The uninstall string comes from the same info object used for detection.
            return base.Action_卸载(info.Get卸载字符串(), "");
        }
    }
}

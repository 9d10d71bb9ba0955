/*
 * Detects whether a product registered under a fixed installer key is present, reports pass or
 * fail, and sets Command to the next action to offer: install when missing, uninstall when
 * present. Install and reinstall both download, remove any existing install, then run the
 * downloaded installer.
 */
using System;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.SaveAsPDFandXPS
{
    public class Check检测项 : Base检查
    {
        private static string 注册表项 = "{90120000-00B2-0409-0000-0000000FF1CE}";
        private 安装程序Info info安装项 = new 安装程序Info(注册表项, false);
        public Check检测项()
        {
            this.Name = "SaveAsPDFandXPS";
            this.Remark = "Word转PDF插件";
        }

        public override bool CheckIs安装()
        {
            return info安装项.Is安装(false);
        }

        public override 检查结果 Check()
        {
            // When missing, Version is left unchanged and only Command and CheckResult are set.
            if (!CheckIs安装())
            {
                this.Command = "安装";
                this.CheckResult = "不通过";
                return 检查结果.不通过;
            }
            this.Version = info安装项.Get版本号();
            this.Command = "卸载";
            this.CheckResult = "通过";
            return 检查结果.通过;
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return Action_安装();
                case "卸载":
                    return Action_卸载();
                case "重装":
                    return Action_安装();
            }
            // Unrecognised commands do nothing and still report success.
            return true;
        }

        private bool Action_安装()
        {
            string str下载PATH;
            string str执行文件;
            bool bl = Action_下载(out str下载PATH, out str执行文件);
            if(bl)
            {
                string str执行 = System.IO.Path.Combine(str下载PATH, "SaveAsPDFandXPS.exe");
                // Its result is not checked, so a failed removal does not stop the installer from
                // running.
                Action_卸载(str执行);
                bl = Common.RunExe(str执行, "", true, false);
                if (!bl)
                {
                    // On failure, CheckResult holds the installer path for a manual run.
                    this.CheckResult = "安装出错，请以管理员身份手动安装软件:" + str执行;
                }
            }
            else
            {
                this.CheckResult = "下载失败，请手动安装驱动！";
            }
            return bl;
        }

        private bool Action_卸载(string str执行文件="")
        {
            return base.Action_卸载(info安装项.Get卸载字符串(), "");
        }
    }
}

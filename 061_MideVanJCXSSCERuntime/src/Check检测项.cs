/*
 * Detects, installs and removes an MSI-installed runtime component as a Base检查 check. CheckIs安装
 * finds a COM server file through a registry CLSID lookup and requires its file version to be at
 * least 3.5.8080.0. Check turns that result into a status and picks the next command. Action
 * dispatches that command; install downloads a package folder, uninstalls first, then runs msiexec
 * on the package.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

using MideVan.QDFUJC.Common;


namespace MideVan.JCX.SSCERuntime
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Action_卸载 gets its uninstall string for the base uninstall from this.
        /// </summary>
        安装程序Info infoSSCE = new 安装程序Info("{F545A42B-9A13-4DAC-B814-68AE8FBB88EE}", false);

        public Check检测项()
        {
            this.Name = "SSCERuntime";
            this.Remark = "ADO.NET，微软运行库插件";
        }

        public override bool CheckIs安装()
        {
            // An empty result means no registered file was found; that case skips the version test
            // and is reported as not installed.
            string str = RegistryFunc.GetFileByCLSID("{F49C559D-E9E5-467C-8C18-3326AAE4EBCC}", "InprocServer32");

            if (str.Length > 0)
            {

                // Version is set before the comparison, so an outdated version stays visible after
                // false is returned.
                this.Version = Common.GetFileVersion(str);
                try
                {
                    Version v1 = new Version(Version);
                    Version v2 = new Version("3.5.8080.0");

                    // Example: a file version of 3.5.5386.0 compares below 3.5.8080.0, so the
                    // check fails and install is offered.
                    if (v1.CompareTo(v2) < 0)
                    {
                        return false; ;  //要升级版本
                    }
                }
                catch (Exception)
                {
                    // The Version constructor throws on a string it cannot parse; that counts as
                    // not installed.
                    return false;
                }
            }
            return str.Length > 0;
        }

        public override 检查结果 Check()
        {
            // A missing component and an outdated one get the same result and the same install
            // command.
            if (!CheckIs安装())
            {
                this.Command = "安装";
                this.CheckResult = "检测到安装版本不对，需要重装";
                return 检查结果.不正常;
            }
            this.Command = "卸载";

            this.CheckResult = "通过";
            return 检查结果.正常;
        }

        public override bool Action(string command, object param = null)
        {
            // Reinstall takes the install path; any other command does nothing and returns true.
            switch (command)
            {
                case ("安装"):
                    return Action_安装();
                case ("卸载"):
                    return Action_卸载("");
                case ("重装"):
                    return Action_安装();
            }
            return true;
        }

        bool Action_安装()
        {

            string str封装文件夹, strLog;

            bool rc = Action_下载(out str封装文件夹, out strLog);

            if (rc)
            {
                string str执行文件 = Path.Combine(str封装文件夹, @"SSCERuntime_x86-CHS.msi");
                // Removes an existing install before running the package; its result is ignored,
                // so installation goes ahead either way.
                Action_卸载(str执行文件);
                rc = Common.RunExe("msiexec", "/package " + string.Format(@"""{0}""", str执行文件), true, false);
                if (!rc)
                {
                    this.CheckResult = "安装出错，请手动安装软件：" + str执行文件;
                }
            }
            else
            {
                this.CheckResult = "下载SSCERuntime_x86-CHS.msi失败，请手动安装驱动！";
            }
            return rc;
        }
        private bool Action_卸载(string str执行文件)
        {
            // Evaluated left to right: true if the base uninstall succeeds; otherwise true if the
            // package file does not exist, as with the empty path passed from Action; only then a
            // quiet msiexec /X runs on the package.
            return base.Action_卸载(this.infoSSCE.Get卸载字符串(), "") || !System.IO.File.Exists(str执行文件) || Common.RunExeAndWait("msiexec", "/X" + string.Format(@"""{0}""", str执行文件) + " /quiet", false);

        }
    }
}

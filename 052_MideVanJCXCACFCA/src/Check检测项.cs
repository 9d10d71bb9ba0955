/*
 * Checks whether the CFCA UKey tool is installed, at the required version and with its COM
 * components registered, and carries out the fix-up command that the check leaves in Command.
 * Check stops at the first failed step and records a message in CheckResult and the next action in
 * Command. Action then routes that command to the install, register, repair or uninstall helpers.
 * The install and register helpers both start by calling Action_下载 and use the folder it returns.
 */
using System;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.CA_CFCA企业
{
    public class Check检测项: Base检查
    {
        /// <summary>
        /// Set by Get启动exe地址 during Check and not read again in this class.
        /// </summary>
        private string exePath = "";

        /// <summary>
        /// Names the installed program that all install, version, launch-path and uninstall-string
        /// lookups go through.
        /// </summary>
        private 安装程序Info CFCAInfo = new 安装程序Info("CFCA UKey用户管理工具", false);

        public Check检测项()
        {
            this.Name = "中国金融CA驱动";
            this.Remark = "CFCA驱动";
        }

        public override bool CheckIs安装()
        {
            return this.CFCAInfo.Is安装(false);
        }

        public override 检查结果 Check()
        {
            this.CheckResult = string.Empty;
            if (!this.CFCAInfo.Is安装(false))
            {
                this.Command = "安装";
                this.CheckResult = "未安装CFCA驱动";
                return 检查结果.未通过;
            }

            // Strips every "V" so that, for example, "V3.2" becomes "3.2" before Check配置版本号
            // compares it.
            Version = CFCAInfo.Get版本号().Replace("V", "");
            if (this.Check配置版本号() == 检查结果.未通过)
            {
                return 检查结果.未通过;
            }

            if (!this.CFCAInfo.Get启动exe地址("CFCA_UKeyTool.exe", out exePath))
            {
                Command = "安装";
                CheckResult = "未安装CFCA驱动";
                return 检查结果.未通过;
            }

            // The || chain short-circuits, so a later CLSID is not checked once an earlier one has
            // failed.
            if (this.CheckByCLSID("{F52C4CD7-67BC-4415-918A-6E6334E70337}") == 检查结果.未通过
                || this.CheckByCLSID("{71BB5253-EF2B-4C5B-85FF-1FD6A03C29A6}") == 检查结果.未通过
                || this.CheckByCLSID("{84ED3836-49BB-4B48-BA02-C46064AE91A0}") == 检查结果.未通过)
            {
                this.Command = "注册";
                this.CheckResult = "检测到dll未注册,需要注册";
                return 检查结果.未通过;
            }

            // A passing check also tidies the running tool processes before reporting success.
            this.Action_修复();
            this.Command = "卸载";
            this.CheckResult = "通过";
            return 检查结果.通过;
        }

        /// <summary>
        /// Unknown commands fall through to the default branch and report success without doing
        /// anything.
        /// </summary>
        public override bool Action(string command, Object param = null)
        {
            switch (command)
            {
                case "安装":
                    return this.Action_安装();
                case "修复":
                    return this.Action_修复();
                case "注册":
                    return this.Action_注册();
                case "卸载":
                    return this.Action_卸载();
                case "重装":
                    // The uninstall result is ignored, so the reinstall's outcome depends only on
                    // Action_安装.
                    this.Action_卸载();
                    return this.Action_安装();
                default:
                    return true;
            }
        }

        private bool Action_安装()
        {
            string path = null;
            string version;

            bool result = Action_下载(out path, out version);
            if (result)
            {
                // Closes running CFCA_UKeyTool instances before the CFCA.exe installer is run.
                Class关闭应用程序.closeApplcationList(new string[] { "CFCA_UKeyTool" }, false);
                result = Common.RunExe(System.IO.Path.Combine(path, "CFCA.exe"), string.Empty, true, false);
                if (result)
                {
                    // Registration runs after a successful install, but its return value is
                    // discarded.
                    Action_注册();
                }
                else
                {
                    CheckResult = "安装CFCA驱动出错！";
                }
            }
            else
            {
                this.CheckResult = "下载CFCA驱动失败，请手动安装驱动！";
            }

            return result;
        }

        private bool Action_注册()
        {
            string path = null;
            string version;

            bool result = Action_下载(out path, out version);
            if (result)
            {
                // Each installer runs only if its CLSID check fails, and each run overwrites
                // result.
                if (CheckByCLSID("{F52C4CD7-67BC-4415-918A-6E6334E70337}") == 检查结果.未通过)
                {
                    result = Common.RunExe(path + "\\" + "CryptoKit.CertEnrollment.Pro.x86.exe", string.Empty, true, false);
                }
                if (CheckByCLSID("{71BB5253-EF2B-4C5B-85FF-1FD6A03C29A6}") == 检查结果.未通过)
                {
                    result = Common.RunExe(path + "\\" + "CryptoKit.DFMBidding.x86.exe", string.Empty, true, false);
                }

                try
                {
                    string fileName = "CryptoKit.ZHULONG.x86.dll";
                    string destFileName = System.IO.Path.Combine(path, fileName);

                    string syspth = Common.GetSystemPath();
                    string destPath = System.IO.Path.Combine(syspth, fileName);
                    // The DLL copy and the regsvr32 call happen on every call, whatever the CLSID
                    // checks found, so result ends up as the regsvr32 outcome.
                    System.IO.File.Copy(destFileName, destPath, true);

                    result = Common.RunExe(System.IO.Path.Combine(syspth, "regsvr32.exe"), "/s " + destPath, true, false);
                }
                catch (Exception ex)
                {
                    // A copy failure returns at once, which skips the generic registration message
                    // below.
                    this.CheckResult = "文件复制失败：" + ex.Message;
                    return false;
                }

                if (!result)
                {
                    this.CheckResult = "dll注册失败！";
                }
            }
            else
            {
                this.CheckResult = "下载CFCA驱动失败，请手动安装驱动！";
            }

            return result;
        }

        private bool Action_修复()
        {
            System.Diagnostics.Process[] myProcesses;
            myProcesses = System.Diagnostics.Process.GetProcessesByName("CFCA_UKeyTool");
            // Kills instances only when two or more are running, so a single running instance is
            // left alone.
            if (myProcesses.Length > 1)
            {
                foreach (var item in myProcesses)
                {
                    item.Kill();
                }
            }
            // Re-queries processes: after the two-instance example above, none remain, so one
            // fresh instance is started from the installed path.
            myProcesses = System.Diagnostics.Process.GetProcessesByName("CFCA_UKeyTool");
            string path;
            if (myProcesses.Length == 0 && CFCAInfo.Get启动exe地址("CFCA_UKeyTool.exe", out path))
            {
                System.Diagnostics.Process.Start(path);
            }
            return true;
        }

        public bool Action_卸载()
        {
            return Action_卸载(CFCAInfo.Get卸载字符串(), "");
        }


    }
}

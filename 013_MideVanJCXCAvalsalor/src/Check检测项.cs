/*
 * Checks whether a PDF signing client is installed and correctly registered, and installs or
 * uninstalls it on request. Check first confirms installation, then reads the version, then runs
 * the configured version check, and finally looks up two COM CLSIDs. Any failure returns 异常 with
 * Command set to "安装", and success sets Command to "卸载". Action then dispatches on such command
 * strings.
 */
using System;
using MideVan.QDFUJC.Common;
using System.IO;

namespace MideVan.JCX.签章_北京CA_valsalor
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// One installer record shared by the install check, the version lookup and the uninstall
        /// string.
        /// </summary>
        MideVan.QDFUJC.Common.安装程序Info info北京签章驱动 = new 安装程序Info("PDF电子签章客户端", false);

        public Check检测项()
        {
            this.Name = "PDF电子签章客户端";
            this.Remark = "签章驱动、北京CA";
        }

        public override bool CheckIs安装() // 检测是否安装
        {
            return info北京签章驱动.Is安装(true);
        }

        public override 检查结果 Check() // 检测是否通过
        {

            // Cleared first so a message from an earlier run is not left in place.
            CheckResult = string.Empty;
            try
            {
                if (!info北京签章驱动.Is安装(false))
                {
                    throw new Exception("未安装");
                }

                // Removes every "V", so "V4.5.0" becomes "4.5.0".
                Version = info北京签章驱动.Get版本号().Replace("V", "");
                // An early return here leaves Command and CheckResult as this method last set
                // them.
                if ( this.Check配置版本号() == QDFUJC.Common.检查结果.异常)
                {
                    return QDFUJC.Common.检查结果.异常;
                }

                string[] clsids = new string[] { "{1A5F8EA9-5A10-47EF-81E7-DF7AD23955BC}", "{A6CA3BA8-E1C1-43E5-BE47-C2EC6CD55455}" };
                if (base.CheckByCLSID(clsids) == QDFUJC.Common.检查结果.异常)
                {
                    Command = "安装";
                    CheckResult = "检测到北京CA签章驱动存在未注册的dll文件，需要重装";
                    return QDFUJC.Common.检查结果.异常;
                }
            }
            catch (Exception ex)
            {
                // The thrown "未安装" message also ends up in CheckResult.
                Common.Writelog(string.Format("环境检测_Base检查_{0}【{1}】方法【{2}】","签章_北京CA_valsalor",nameof(Check检测项), "检测过程异常"), Common.GetExMessage(ex));
                Command = "安装";
                CheckResult = ex.Message;
                return QDFUJC.Common.检查结果.异常;
            }

            CheckResult = "通过";
            Command = "卸载";
            return QDFUJC.Common.检查结果.通过;
        }

        public override bool Action(string command, Object param = null) // 执行方法
        {
            switch (command)
            {
                case "安装":
                    return this.Action_安装();
                case "卸载":
                    return this.Action_卸载();
                case "重装":
                    // The uninstall result is ignored, so only the install outcome is returned.
                    this.Action_卸载();
                    return this.Action_安装();
                default:
                    // Unknown commands do nothing and report success.
                    return true;
            }

        }

        private bool Action_安装()
        {
            string downdir, FileName;
            bool bRunResult = base.Action_下载(out downdir, out FileName);
            if (bRunResult)
            {
                // Runs only after a successful download, using a fixed installer file name inside
                // the download directory.
                bRunResult = Common.RunExe(Path.Combine(downdir, "ESSPDFClient_Setup_4.5.0.exe"), string.Empty, true, false);
            }
            else
            {
                this.CheckResult = "下载驱动失败，请手动安装驱动。";
            }
            return bRunResult;
        }

        private bool Action_卸载()
        {
            return base.Action_卸载(info北京签章驱动.Get卸载字符串(), "");
        }
    }
}

/*
 * Checks whether a signing driver, identified by a fixed installer-info key, is installed and
 * matches the configured version, then sets the next command to offer. Check fills Version and
 * CheckResult and picks 安装 or 卸载 as Command. Action maps that command to a download-and-run
 * install, an uninstall through the driver's uninstall string, or both in turn.
 */
using System;

namespace MideVan.JCX.签章_可信电子_welletra
{
    public class Check检测项 : MideVan.QDFUJC.Common.Base检查
    {
        private QDFUJC.Common.安装程序Info info山西国资签章驱动 = new QDFUJC.Common.安装程序Info("KG_ReadSingInfo_V9.0.0.6");
        public Check检测项()
        {
            this.Name = "PDF电子签章";
            this.Remark = "可信电子签章驱动、welletra";
        }

        public override bool CheckIs安装()
        {
            return info山西国资签章驱动.Is安装(true);
        }

        public override QDFUJC.Common.检查结果 Check()
        {
            this.CheckResult = string.Empty;
            try
            {
                // The exception sends control to the catch, which stores the message as
                // CheckResult and offers 安装.
                if (!info山西国资签章驱动.Is安装()) { throw new Exception("未安装"); }

                this.Version = info山西国资签章驱动.Get版本号();
                // A version mismatch returns early with CheckResult still empty and Command
                // unchanged.
                if (this.Check配置版本号() == QDFUJC.Common.检查结果.未通过)
                {
                    return QDFUJC.Common.检查结果.未通过;
                }
            }
            catch (Exception ex)
            {
                QDFUJC.Common.Common.Writelog("环境检测_Base检查_签章_可信电子_welletra【Check检测项】方法【检测过程异常】", QDFUJC.Common.Common.GetExMessage(ex));
                this.Command = "安装";
                this.CheckResult = ex.Message;
                return QDFUJC.Common.检查结果.未通过;
            }
            this.CheckResult = "通过";
            this.Command = "卸载";
            return QDFUJC.Common.检查结果.通过;
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return Action_安装();
                case "卸载":
                    return Action_卸载();
                // The uninstall result is ignored, so only the install result decides what 重装
                // returns.
                case "重装":
                    this.Action_卸载();
                    return this.Action_安装();
                default:
                    // Unknown commands do nothing and report success.
                    return true;
            }
        }
        private bool Action_安装()
        {
            string dirName, fullName;
            bool boo下载结果 = this.Action_下载(out dirName, out fullName);
            if (boo下载结果)
            {
                // Install succeeds only if both the download and running the executable from the
                // download directory succeed.
                boo下载结果 = QDFUJC.Common.Common.RunExe(System.IO.Path.Combine(dirName, "可信电子签章驱动.exe"), string.Empty, true, false);
            }
            else
            {
                this.CheckResult = "下载驱动失败，请手动安装驱动。";
            }
            return boo下载结果;
        }

        private bool Action_卸载()
        {
            // The uninstall string comes from the same info object that Check queries.
            return this.Action_卸载(info山西国资签章驱动.Get卸载字符串(), "");
        }
    }
}

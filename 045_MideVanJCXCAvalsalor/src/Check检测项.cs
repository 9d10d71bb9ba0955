/*
 * Checks whether a signing driver and its listed components are present, and installs, uninstalls
 * or reinstalls them on request. Check first requires CheckIs安装 to succeed, then reads the
 * version, runs the base version check and tests a fixed set of CLSIDs. Each failure it sets
 * itself offers "安装" as the next Command, and a pass offers "卸载". Action maps a command string
 * onto the install and uninstall helpers.
 */
using System;
using System.IO;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.签名_北京CA_valsalor
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Entries checked by CheckIs安装 and uninstalled in this order by Action_卸载; the main entry
        /// in info北京签名驱动 is not in this list, so uninstall never touches it.
        /// </summary>
        private string[] list驱动 = new string[] { "{08DB19D2-013B-4EA8-8CB3-442B618ABE3A}_is1", "{286722BF-D8DE-45ba-A4A4-2FD195B87D51}", "{9E3D6BD0-2D56-4681-8724-E32E52A4413F}_is1" };
        private 安装程序Info info北京签名驱动 = new 安装程序Info("MINETIAClient", false);
        public Check检测项()
        {
            this.Name = "北京CA证书助手";
            this.Remark = "北京CA签名驱动";
        }

        /// <summary>
        /// Returns false at the first entry not reported installed, main entry first; with an empty
        /// list only the main entry would decide the result.
        /// </summary>
        public override bool CheckIs安装()
        {
            if (!this.info北京签名驱动.Is安装(true))
            {
                return false;
            }

            foreach (string item in list驱动)
            {
                安装程序Info info = new 安装程序Info(item, false);
                if (!info.Is安装(true))
                {
                    return false;
                }
            }
            return true;
        }

        public override 检查结果 Check()
        {
            // Cleared first so text from an earlier run does not survive a path that returns
            // without setting it, such as a failing version check.
            this.CheckResult = string.Empty;
            try
            {
                if (!CheckIs安装())
                {
                    //未安装
                    this.Command = "安装";
                    this.CheckResult = "不通过";
                    return 检查结果.不通过;
                }

                this.Version = this.info北京签名驱动.Get版本号();
                // 版本号
                if (this.Check配置版本号() == 检查结果.不通过)
                {
                    return 检查结果.不通过;
                }

                //注册表中存在组件，但是未完全注册
                string[] listClsid = new string[]
{
"{01200565-D907-4FA9-B63A-09E92C84CBCA}",
"{0CF5259B-A812-4B6E-9746-ACF7279FEF74}",
"{40FE5115-F13E-496B-A3F1-55D21D5AE1B6}",
"{561AA3F5-C80D-4016-BB11-174437EA4E9E}",
"{ADB103EE-672C-49C6-86D1-F7E5C4461228}",
"{D6D5903B-62B6-4561-AE91-5A9F04024887}",
};
                if (this.CheckByCLSID(listClsid) == 检查结果.不通过)
                {
                    this.Command = "安装";
                    this.CheckResult = "检测到北京CA签名驱动存在未注册的dll文件，需要重装";
                    return 检查结果.不通过;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed result with install offered and the exception
                // message as CheckResult.
                Common.Writelog(string.Format("环境检测_Base检查_{0}【{1}】方法【{2}】", "签章_北京CA", "Check检测项", "检测过程异常"), Common.GetExMessage(ex));
                this.Command = "安装";
                this.CheckResult = ex.Message;
                return 检查结果.不通过;
            }

            // 通过
            this.CheckResult = "通过";
            this.Command = "卸载";
            return 检查结果.通过;
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    {
                        return Action_安装();
                    }
                case "卸载":
                    {
                        return Action_卸载();
                    }
                case "重装":
                    {
                        // The uninstall result is ignored, so install is always attempted.
                        Action_卸载();
                        return Action_安装();
                    }
                // Unknown commands do nothing and report success.
                default:
                    return true;
            }
        }

        private bool Action_安装()
        {
            string dir, fullpath;
            // The installer is then looked for under the fixed file name in the directory this
            // call returns.
            bool r = this.Action_下载(out dir, out fullpath);
            if (r)
            {
                //安装
                r = Common.RunExe(Path.Combine(dir, "北京CA签名驱动.exe"), string.Empty, true, false);
            }
            else
            {
                // Only a failed download sets a message; a failed installer run returns false and
                // leaves CheckResult as it was.
                this.CheckResult = "下载驱动失败，请手动安装驱动。";
            }

            return r;
        }

        private bool Action_卸载()
        {
            foreach (var item in list驱动)
            {
                安装程序Info info = new 安装程序Info(item, false);
                // Each component's uninstall runs once here, and its result decides whether the
                // loop stops.
                bool r = base.Action_卸载(info.Get卸载字符串(), "");

                // Stops at the first failure, so later entries stay installed.
                if (!r)
                {
                    return false;
                }
            }
            return true;
        }
    }
}

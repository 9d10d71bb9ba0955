/*
 * Checks whether a driver package is installed and usable, and installs, uninstalls or reinstalls
 * it on request. Check runs its tests in a fixed order (install record, version, helper exe path,
 * configured version, then component class IDs) and stops at the first failure. Its result sets
 * CheckResult and Command, so the caller knows which action to offer. Action passes that command
 * to the install or uninstall helpers, which first close the related processes.
 */
using System;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.CA_北京CA_welletra
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Install state, version and uninstall string all come from this one object, so Check and
        /// Action_卸载 read the same installation record.
        /// </summary>
        安装程序Info info北京CA驱动 = new 安装程序Info("MINETIACertAppEnv");
        string exePath = "";
        public Check检测项()
        {
            Name = "北京CA驱动";
            Remark = "北京CA驱动";
        }
        public override bool CheckIs安装()
        {
            return info北京CA驱动.Is安装();
        }

        public override MideVan.QDFUJC.Common.检查结果 Check()
        {
            // Cleared first so a message from an earlier run never survives a new check.
            CheckResult = string.Empty;
            try
            {
                if (!info北京CA驱动.Is安装())
                {
                    throw new Exception("未安装");
                }
                Version = info北京CA驱动.Get版本号();

                if (!info北京CA驱动.Get启动exe地址("MinetiaCertAide\\MinetiaCertAide.exe", out exePath))
                {
                    throw new Exception("检测北京CA执行exe被删除，需要重装驱动！");
                }
                // This early return sets neither Command nor CheckResult in this method.
                if (Check配置版本号() == 检查结果.未通过)
                {
                    return 检查结果.未通过;
                }

                string[] SIDArray = { "{561AA3F5-C80D-4016-BB11-174437EA4E9E}",
                                            "{D57CD2CA-8FA1-440F-8614-B0A28F64F0BE}",
                                            "{FCAA4851-9E71-4BFE-8E55-212B5373F040}",
                                            "{BFE8F898-9D50-4EB8-B797-28CEE7DDD6E7}"};
                //检查组件
                if (CheckByCLSID(SIDArray) == 检查结果.未通过)
                {
                    Command = "安装";
                    CheckResult = "检测到北京CA驱动存在未注册的dll文件，需要重装";
                    return 检查结果.未通过;
                }
            }
            catch (Exception ex)
            {
                // Every exception lands here, including the ones thrown deliberately above, so its
                // message becomes CheckResult and install is offered.
                MideVan.QDFUJC.Common.Common.Writelog(string.Format("环境检测_Base检查_{0}【{1}】方法【{2}】", "CA_北京CA_支持扫码", "Check", "检测过程异常"), MideVan.QDFUJC.Common.Common.GetExMessage(ex));
                Command = "安装";
                CheckResult = ex.Message;
                return 检查结果.未通过;
            }
            CheckResult = "通过";
            // On success the offered action flips to uninstall.
            Command = "卸载";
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
                // Reinstall ignores the uninstall result and returns only the install result.
                case "重装":
                    Action_卸载();
                    return Action_安装();
                // Unknown commands do nothing and report success.
                default:
                    return true;
            }
        }
        private bool Action_安装()
        {
            string dir下载, fileName;
            bool ok = Action_下载(out dir下载, out fileName);
            if (ok)
            {
                Class关闭应用程序.closeApplcationList(new string[] { "MinetiaCertAide", "bjcacertd_3k", "bjcacertd_ft11", "XTXCoreSvr" });
                // ok becomes the result of running the installer from the download directory.
                ok = MideVan.QDFUJC.Common.Common.RunExe(System.IO.Path.Combine(dir下载, "证书应用环境安装程序.exe"));
            }
            else
            {
                CheckResult = "下载驱动失败，请手动安装驱动。";
            }
            return ok;
        }
        private bool Action_卸载()
        {
            Class关闭应用程序.closeApplcationList(new string[] { "MinetiaCertAide", "bjcacertd_3k", "bjcacertd_ft11", "XTXCoreSvr" });
            return Action_卸载(info北京CA驱动.Get卸载字符串(), "");
        }
    }
}

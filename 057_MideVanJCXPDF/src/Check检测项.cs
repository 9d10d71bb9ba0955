/*
 * Checks one installed component and performs install, uninstall or reinstall on request. Check
 * runs ordered tests (installed, configured version, then a list of class IDs) and stops at the
 * first failure, leaving in Command the action that result calls for and in CheckResult the text
 * to show. Action maps such a command onto the private install and uninstall helpers, which use
 * the same installer entry held in info安装项.
 */
using System;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.PDF中间件_天威_国药
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Shared by the installed test, the version read and the uninstall string, so all three
        /// refer to the same installer entry.
        /// </summary>
        安装程序Info info安装项 = new 安装程序Info("{E94F7A59-B7CE-4CE6-B2AB-1CF7D5530C0F}_is1");
        public Check检测项()
            : base()
        {
            Name = "PDF中间件_天威_国药";
            Remark = "PDF中间件,国药使用";
        }

        public override bool CheckIs安装()
        {
            return info安装项.Is安装();
        }

        public override 检查结果 Check()
        {
            // When the component is not installed there is nothing more to inspect, so the later
            // tests are skipped and Command offers installation.
            if (!CheckIs安装())
            {
                Command = "安装";
                CheckResult = "不通过";
                return 检查结果.不通过;
            }

            Version = info安装项.Get版本号();

            if (Check配置版本号() == 检查结果.不通过)
            {
                return 检查结果.不通过;
            }

            // 检测未注册的dll或ocx
            string[] CLSID = new string[]
            {
                "{000BB074-F5CB-4DF8-AB9C-17F79919709E}",
                "{00b7e0ab-817a-44ad-a04b-d1148d524136}",
                "{03ACC284-B757-4B8F-9951-86E600D2CD06}",
                "{06024042-2DF8-4CE2-BA4C-3F616AB10469}",
                "{06299614-5364-11D3-BAAD-0000E8CA617B}",
                "{079C62A5-7303-4034-9BD6-ACCA0E749BD3}",
                "{08ABE91F-4AF3-42C9-887C-B588E5DFC62C}",
                "{80699FE6-C4F4-44EE-BE77-9D4D10D9CB10}",
                "{FEF06970-194D-4F4E-AF64-3C1FAE5558E7}",
            };

            // A failing class ID leads to a reinstall rather than a plain install, because the
            // component itself is already present.
            if (CheckByCLSID(CLSID) == 检查结果.不通过)
            {
                Command = "重装";
                CheckResult = "检测到存在未注册的dll或ocx文件，需要重装";
                return 检查结果.不通过;
            }

            // When every test passes, uninstall is the action offered.
            Command = "卸载";
            CheckResult = "通过";
            return 检查结果.通过;
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                case "修复":
                    return Action_安装();
                case "卸载":
                    return Action_卸载();
                case "重装":
                    // The uninstall result is discarded, so a reinstall reports only whether the
                    // fresh install succeeded.
                    Action_卸载();
                    // 安装
                    return Action_安装();
                default:
                    break;
            }
            // Unrecognised commands do nothing and still report success.
            return true;
        }

        bool Action_安装()
        {
            string tempFolder;
            string tempZIP;

            // The installer is run from the returned tempFolder; tempZIP is not used here.
            bool result = Action_下载(out tempFolder, out tempZIP);
            if (result)
            {
                // 运行安装程序
                result &= Common.RunExe(System.IO.Path.Combine(tempFolder, "PDF中间件.exe"), string.Empty);
                if (!result)
                    CheckResult = "安装PDF中间件出错！";
            }
            else
            {
                // 下载失败
                CheckResult = "下载PDF中间件失败，请手动安装驱动！";
            }

            return result;
        }

        bool Action_卸载()
        {
            // Passes the uninstall string read from the installer entry, with an empty second
            // argument.
            return Action_卸载(info安装项.Get卸载字符串(), "");
        }

    }
}

/*
 * Checks whether the iSignature 8.0 signature tool is installed and set up correctly, and
 * installs, uninstalls or repairs it. Check runs its steps in a fixed order: install presence,
 * registry version, Check配置版本号, CLSID registration, then a search for other versions. Each failing
 * step stops the check and sets Command and CheckResult. A later Action call takes that Command
 * and maps it to the matching install or uninstall routine.
 */
using System;
using System.IO;

using Microsoft.Win32;

using MideVan.QDFUJC.Common;

namespace MideVan.JCX.签章_金格V8_welletra
{
    public class Check检测项 :Base检查
    {
        public const string programe = "iSignature 8.0";
        安装程序Info info安装项 = new 安装程序Info(programe, false);

        public Check检测项()
        {
            this.Name = "金格签章工具";
            this.Remark = "金格签章V8";
        }

        /// <summary>
        /// On failure it sets Command to 安装, so the follow-up Action installs the tool. On success
        /// it leaves Command and CheckResult untouched.
        /// </summary>
        public override bool CheckIs安装()
        {
            if (this.info安装项.Is安装(true))
                return true;

            this.Command = "安装";
            this.CheckResult = "不通过";
            return false;
        }

        public override 检查结果 Check()
        {
            if(!CheckIs安装())
                return 检查结果.未安装;

            // Version is read from the HKLM uninstall subkey before the later checks, so it is
            // recorded even when one of them fails.
            this.Version = RegistryFunc.GetRegistryValue(
                Registry.LocalMachine,
                @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\iSignature 8.0\iSignature 主程序文件",
                "Ver"
            );

            // A 未安装 result returns straight away, without this method changing Command or
            // CheckResult.
            if (this.Check配置版本号() == 检查结果.未安装)
                return 检查结果.未安装;

            string[] CLSID列表 = new string[] {
                "{0A3C50AE-298F-4E9E-A8D4-61424908CCD4}", 
                "{39E08D82-C8AC-4934-BE07-F6E816FD47A1}", 
                "{3D27A653-AADF-47CE-9FD2-5FAD0B1783F3}", 
                "{6D392BA1-FD7A-486F-8401-A62E7C5575DF}", 
                "{6EF8218C-BA23-421E-8BDA-B101FC829C53}", 
                "{6F0C9AF0-3F9F-4AEE-A419-EA77A21E9832}", 
                "{7848343F-1875-4F22-9E0C-96BC8BF9796C}", 
                "{9DE0EBC6-AB6D-446D-8663-FACF298125B3}", 
                "{BCE5CCE5-959F-4DC0-BCF3-6C2916D48AA2}", 
                "{C044E18E-417C-441C-8156-91D9F5544E02}", 
                "{D85C89BE-263C-472D-9B6B-5264CD85B36E}", 
                "{E5C44C76-610A-4C1F-9083-6CE933E3DC1D}", 
                "{E99768C0-3DE2-4C53-AA41-188550CA66AC}", 
                "{F8378E30-1CC1-4FA0-A206-AA279149B95E}"
            };

            // If CheckByCLSID reports 未安装 for this list, a reinstall is requested.
            if (this.CheckByCLSID(CLSID列表) == 检查结果.未安装)
            {
                this.Command = "安装";
                this.CheckResult = "检测到金格签章存在未注册的dll或ocx文件，需要重装";
                return 检查结果.未安装;
            }

            // Any result from ExistElseVersion(programe) sets Command to 修复, which Action handles
            // as uninstall followed by install.
            if(Common.ExistElseVersion(programe).Count > 0)
            {
                Command = "修复";
                CheckResult = "检测到有其他版本的金格签章驱动，为防止冲突需要卸载！";
                return 检查结果.未安装;
            }

            // Once every check passes, the command left for the caller is uninstall.
            Command = "卸载";
            CheckResult = "通过";
            return 检查结果.安装配置成功;
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return this.Action_安装();
                case "卸载":
                    return this.Action_卸载();
                case "修复":
                // The uninstall result is discarded; only the install outcome is returned.
                case "重装":
                    Action_卸载();
                    return Action_安装();
            }

            // Unrecognised commands do nothing and report success.
            return true;
        }

        private bool Action_安装()
        {
            string 下载zip;
            string 解压后文件夹;
            // Of the two out values, only the extraction folder is used here.
            bool ret = Action_下载(out 解压后文件夹, out 下载zip);

            if(ret)
            {
                ret = Common.RunExe(Path.Combine(解压后文件夹, @"Installer.exe"), string.Empty);

                if (ret == false)
                    this.CheckResult = "安装金格签章工具出错！";
            }
            else
            {
                this.CheckResult = "下载金格签章工具失败，请手动安装驱动！";
            }

            return ret;
        }

        private bool Action_卸载()
        {
            bool ret = false;

            // The search is run with an empty string. ret keeps only the last uninstall's result,
            // and stays false when no versions are found.
            var versions = Common.ExistElseVersion("");
            foreach (string version in versions)
            {
                ret = this.Action_卸载(version, "");
            }

            return ret;
        }


        public override string GetTips(string command)
        {
            // These are exactly the commands that end in Action_安装.
            if (command == "安装" || command == "重装" || command == "修复")
                return "将自动关闭office、WPS等办公软件,请保存好文档。\r\n点击“确认”将强制关闭办公软件!";

            return "";
        }
    }
}

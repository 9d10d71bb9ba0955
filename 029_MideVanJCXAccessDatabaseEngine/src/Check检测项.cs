/*
 * Checks whether an installer entry is registered and passes the version check, and sets Command
 * and CheckResult so a caller can pass that Command back to Action. Installing downloads a
 * package, removes any existing installation with its stored uninstall string, then starts the
 * downloaded executable.
 */
using System;
using System.IO;

using MideVan.QDFUJC.Common;


namespace MideVan.JCX.AccessDatabaseEngine
{
    public class Check检测项 : Base检查
    {
        private const string 注册表项 = "{90120000-00D1-0804-0000-0000000FF1CE}";
        /// <summary>
        /// Built from the registry key constant; the check, install and uninstall paths all query
        /// this one object.
        /// </summary>
        private 安装程序Info info安装项 = new 安装程序Info(注册表项, false);

        public Check检测项()
        {

            this.Name = "AccessDatabaseEngine";
            this.Remark = "商务标导入Excel插件";
        }

        public override bool CheckIs安装()
        {
            return info安装项.Is安装(false);
        }

        /// <summary>
        /// 检测软件或者环境符合不符合使用条件
        /// </summary>
        /// <returns></returns>
        public override 检查结果 Check()
        {
            // A missing entry makes 安装 the suggested command, and the version check is not
            // reached.
            if (!info安装项.Is安装(false))
            {
                this.Command = "安装";
                this.CheckResult = "不通过";
                return 检查结果.不通过;
            }

            Version = info安装项.Get版本号();
            if (Check配置版本号() == 检查结果.不通过)
                return 检查结果.不通过;

            this.Command = "卸载";
            this.CheckResult = "通过";
            return 检查结果.通过;
        }

        /// <summary>
        /// Unrecognised commands do nothing and return true; 重装 follows the same path as 安装.
        /// </summary>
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
            }
            return true;
        }

        private bool Action_安装()
        {
            string svValue = "", fileName = "";
            bool b = this.Action_下载(out svValue, out fileName);
            if (b)
            {
                string str执行文件 = Path.Combine(svValue, "AccessDatabaseEngine.exe");
                // The existing installation is removed before the downloaded setup is started.
                Action_卸载(str执行文件);
                // The launch result replaces the download result, so it becomes the method's
                // return value.
                b = Common.RunStart(str执行文件);
                if (!b)
                    this.CheckResult = "安装出错，请以管理员身份手动安装软件:" + str执行文件;
            }
            else
                this.CheckResult = "下载FUCtl.msi失败，请手动安装驱动！";

            return b;

        }

        private bool Action_卸载(string str执行文件)
        {
            this.Action_卸载(info安装项.Get卸载字符串(), "");
            return true;
        }

    }
}

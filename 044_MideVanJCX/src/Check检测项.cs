/*
 * Checks whether the 天威盾 Ukey driver is installed and usable, and installs or uninstalls it on
 * request. Check runs three tests in order (installed, configured version, registered COM class)
 * and stops at the first failure. At each stop it sets Command to the action to offer next and
 * CheckResult to the result text. Action maps a command string onto the install and uninstall
 * helpers.
 */
using System.IO;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.天威盾_国药
{
    /// <summary>
    /// Environment check item for the 天威盾 driver used by priritra.
    /// </summary>
    public class Check检测项 : Base检查
    {
        //安装信息
        private 安装程序Info info安装项 = new 安装程序Info("天威盾", false);

        public Check检测项()
        {
            Name = "天威盾_国药";
            Remark = "天威盾，国药使用";
        }

        public override bool CheckIs安装()
        {
            return this.info安装项.Is安装(true);
        }

        public override 检查结果 Check()
        {
            if (!CheckIs安装())
            {
                Command = "安装";
                CheckResult = "不通过";
                return 检查结果.不通过;
            }

            Version = info安装项.Get版本号();
            // A version failure returns here without changing Command or CheckResult.
            if (Check配置版本号() == 检查结果.不通过)
                return 检查结果.不通过;

            //检查COM组件   天威盾Ukey驱动 {05395F06-244C-4599-A359-5F442B857C28}
            if (CheckByCLSID("{05395F06-244C-4599-A359-5F442B857C28}") == 检查结果.不通过)
            {
                Command = "安装";
                CheckResult = "不通过";
                return 检查结果.不通过;
            }

            // On a pass, the action offered next becomes uninstall.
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
                // The uninstall result is ignored, so a reinstall succeeds or fails on the install
                // step alone.
                case "重装":
                    Action_卸载();
                    return Action_安装();
                // Unknown commands do nothing and report success.
                default:
                    return true;
            }
        }

        #region 执行操作

        /// <summary>
        /// 功能描述：执行安装
        /// </summary>
        private bool Action_安装()
        {
            //下载组件
            string Url, SavePath;
            // The installer executable is looked for inside Url, the location the download step
            // returns.
            if (Action_下载(out Url, out SavePath))
            {
                //需要执行安装程序
                bool flag = Common.RunExe(Path.Combine(Url, "天威盾-Ukey驱动.exe"), string.Empty, true, false);
                if (!flag) CheckResult = "安装天威盾-Ukey驱动出错！";
                return flag;
            }
            else
            {
                CheckResult = "下载天威盾-Ukey驱动失败，请手动安装驱动！";
            }
            return false;
        }

        private bool Action_卸载()
        {
            return Action_卸载(info安装项.Get卸载字符串(), "");

        }

        #endregion

    }
}

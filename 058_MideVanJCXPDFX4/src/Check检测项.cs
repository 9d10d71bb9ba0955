/*
 * Checks whether the PDFX4 virtual printer is installed, and installs or uninstalls it on request.
 * Check asks the installer info object, reads the version when the printer is present, and sets
 * Command to the action that applies next, which Action then dispatches on. Install downloads
 * first, then runs PDFX4.exe from the download folder, and writes a failure message into
 * CheckResult.
 */
using System;
using MideVan.QDFUJC.Common;
using System.IO;
using System.Windows.Forms;

namespace MideVan.JCX.PDFX4
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// The installed check, the version and the uninstall string all come from this one object,
        /// keyed by the string passed here.
        /// </summary>
        安装程序Info info安装项 = new 安装程序Info("{E38531EE-318C-4EFB-A36B-1A57BFBDAB3C}_is1", false);

        public Check检测项()
        {
            this.Name = "PDFX4";
            this.Remark = "PDF虚拟打印机";
        }

        /// <summary>
        /// 是否已安装
        /// </summary>
        /// <returns></returns>
        public override bool CheckIs安装()
        {
            return this.info安装项.Is安装(true);
        }

        public override 检查结果 Check()
        {
            if (!CheckIs安装())
            {
                // Command tells the caller which Action applies next: install when absent,
                // uninstall when present.
                this.Command = "安装";
                this.CheckResult = "不通过";
                return 检查结果.不通过;
            }
            else
            {
                //检查版本
                this.Version = this.info安装项.Get版本号();
                this.Command = "卸载";
                this.CheckResult = "通过";
                return 检查结果.通过;
            }
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return this.Action_安装();
                case "卸载":
                    return this.Action_卸载();
                case "重装":
                    // A reinstall runs the same steps as a fresh install.
                    return this.Action_安装();
                default:
                    break;
            }
            // An unknown command does nothing and still reports success.
            return true;
        }

        private bool Action_安装()
        {
            bool flag = false;
            string path, startPath;
            flag = Action_下载(out path, out startPath);

            if (flag)
            {//下载  
                string exe = System.IO.Path.Combine(path, "PDFX4.exe");
                // The installer only runs after a successful download, and its result becomes the
                // method's result.
                flag = Common.RunExe(exe, "", true, false);//安装
                if (!flag)
                {//安装报错
                    CheckResult = "安装出错，请以管理员身份手动安装软件:" + exe;
                }
            }
            else
            {
                CheckResult = "下载失败，请手动安装驱动！";
            }
            return flag;
        }

        private bool Action_卸载()
        {
            return base.Action_卸载(info安装项.Get卸载字符串(), "");
        }
    }
}

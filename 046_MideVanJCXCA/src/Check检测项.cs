/*
 * Checks and manages the PDF电子印章客户端 installation by extending Base检查. Check() requires the
 * installer info to report installed, reads its version, stops if Check配置版本号 returns 检查异常, then
 * tests the two CLSIDs through CheckByCLSID. A missing install or any exception sets Command to
 * "安装". A CLSID failure sets it to "安装" too, and full success sets "卸载". Action maps command
 * strings to downloading and running the installer, or uninstalling through the stored uninstall
 * string.
 */
using System;
using System.IO;

using MideVan.QDFUJC.Common;


namespace MideVan.JCX.签章_北京CA_山西
{
    /// <summary>
    /// PDF电子印章客户端
    /// </summary>
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Shared by CheckIs安装 and Check, which call Is安装 with true and false respectively.
        /// </summary>
        安装程序Info info北京签章驱动 = new 安装程序Info("PDF电子印章客户端", false);

        public Check检测项()
        {
            Name = "PDF电子印章客户端";
            Remark = "PDF电子签章、北京CA签章";
        }

        public override bool CheckIs安装()
        {
            return this.info北京签章驱动.Is安装(true);
        }

        

        /// <summary>
        /// 检测签章功能是否异常
        /// </summary>
        /// <returns></returns>
        public override 检查结果 Check()
        {
            // Cleared first so text from an earlier run is not reported after an early return.
            CheckResult = string.Empty;
            try
            {
                if (!this.info北京签章驱动.Is安装(false))
                {
                    // Thrown only to reach the catch block, which turns "未安装" into CheckResult and
                    // sets Command to "安装".
                    throw new Exception("未安装");
                }

                Version = info北京签章驱动.Get版本号();

                //检查版本号，如果不一致，直接返回异常
                if (Check配置版本号() == 检查结果.检查异常)
                {
                    return 检查结果.检查异常;
                }


                //组件的所有CLSID
                string[] sCLSIDs = new string[] { "{1A5F8EA9-5A10-47EF-81E7-DF7AD23955BC}",
            "{A6CA3BA8-E1C1-43E5-BE47-C2EC6CD55455}"
            };
                if (base.CheckByCLSID(sCLSIDs) == 检查结果.检查异常)
                {
                    Command = "安装";
                    CheckResult = "检测到北京CA签章驱动存在未注册的dll文件，需要重装";
                    return 检查结果.检查异常;
                }

            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("环境检测_Base检查_{0}【{1}】方法【{2}】", "签章_北京CA", "Check检测项", "检测过程异常"), Common.GetExMessage(ex));
                Command = "安装";
                CheckResult = ex.Message;
                return 检查结果.检查异常;
            }

            CheckResult = "通过";
            Command = "卸载";
            return 检查结果.检查正常;
        }

        public override bool Action(string command, object param = null)
        {
            // "重装" ignores the uninstall result and returns only the install result. Unknown
            // commands do nothing and return true.
            switch (command)
            {
                case "安装":
                    return Action_安装();
                case "卸载":
                    return Action_卸载();
                case "重装":
                    Action_卸载();
                    return Action_安装();
                default:
                    break;
            }
            return true;
        }


        private bool Action_安装()
        {
            bool ret = false;
            string fileRoot = string.Empty;
            string fileName = string.Empty;
            // The out folder locates the installer exe. If the download fails, nothing runs and
            // CheckResult asks for manual installation.
            ret = Action_下载(out fileRoot, out fileName);


            if (ret)
            {
                ret = Common.RunExe(Path.Combine(fileRoot, "PDF电子印章客户端.exe"), string.Empty, true, false);
            }
            else
            {
                CheckResult = "下载驱动失败，请手动安装驱动。";
            }
            return ret;
        }

        private bool Action_卸载()
        {
            return Action_卸载(info北京签章驱动.Get卸载字符串(), "");
        }
        
    }
}

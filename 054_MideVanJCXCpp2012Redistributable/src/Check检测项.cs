/*
 * Detects the x86 Visual C++ 2012 runtime by reading a Version value from a registry dependencies
 * key, and installs or uninstalls it by running a downloaded vcredist_x86.exe quietly. Check
 * stores the found version, the result text and the command word that Action later tests to pick
 * its arguments.
 */
using MideVan.QDFUJC.Common;
using Microsoft.Win32;
using System.IO;

namespace MideVan.JCX.Cpp2012Redistributable
{
    public class Check检测项 : Base检查
    {
        public Check检测项()
        {
            Name = "C++ 2012 Redistributable";
            Remark = "微软运行库Microsoft Visual C++ 2012 Redistributable";
        }

        public override bool CheckIs安装() {
            // A null or empty Version value counts as not installed.
            return !string.IsNullOrEmpty(RegistryFunc.GetRegistryValue(Registry.ClassesRoot, @"Installer\Dependencies\Microsoft.VS.VC_RuntimeMinimumVSU_x86,v11", "Version"));
        }

        public override 检查结果 Check()
        {
            Version = RegistryFunc.GetRegistryValue(Registry.ClassesRoot, @"Installer\Dependencies\Microsoft.VS.VC_RuntimeMinimumVSU_x86,v11", "Version");
     

            if (!string.IsNullOrEmpty(Version))
            {
                CheckResult = "通过";
                Command = "卸载";
            }
            else
            {
                CheckResult = "不通过";
                Command = "安装";
            }

            // The returned enum follows the result text just set, so both stay in agreement.
            if (CheckResult != "通过")
                return 检查结果.未通过;

            return 检查结果.通过;
        }

        public override bool Action(string command, object param = null)
        {
            string destFileName, destDir;
            // When the download fails, no installer runs and CheckResult carries the failure
            // message.
            bool successful = Action_下载(out destDir, out destFileName);
            if(successful)
            {
                // Any command other than "卸载" runs a plain quiet install; for example, "安装" gives
                // "/quiet".
                successful = Common.RunExe(Path.Combine(destDir, "vcredist_x86.exe"), command == "卸载" ? "/uninstall /quiet" : "/quiet", true, false);
                if (!successful)
                {
                    CheckResult = "安装vcredist_x86.exe出错！";
                }
            }
            else
            {
                CheckResult = "下载vcredist_x86.exe失败，请手动安装驱动！";
            }
            return successful;
        }
    }
}

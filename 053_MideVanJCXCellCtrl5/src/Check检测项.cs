/*
 * Checks and manages a report plugin made of six files in the system directory. Check confirms
 * each file exists there, then that four COM class IDs report as installed through the base class,
 * and only then reads the version of CellCtrl5.ocx. Action dispatches install, uninstall and
 * reinstall: install copies an extracted package over the system directory and silently registers
 * the two .ocx controls with regsvr32, while uninstall unregisters and deletes only those two.
 * CheckResult holds the latest failure message.
 */
using System;
using System.Security.Cryptography;
using MideVan.QDFUJC.Common;
using System.IO;
using Microsoft.Win32;
using System.Security.Principal;

namespace MideVan.JCX.CellCtrl5
{
    public class Check检测项 : MideVan.QDFUJC.Common.Base检查
    {
        /// <summary>
        /// Check and Action_安装 walk this whole list, but uninstall touches only the two .ocx
        /// entries, so the four DLLs stay in place.
        /// </summary>
        private string[] systemFile = new string[] { "CellCtrl5.ocx", "CellResChs.dll", "Chart10.dll", "ChartChs.dll", "HAdo.dll", "YRWXls.ocx" };
        public Check检测项()
        {
            Name = "CellCtrl5";
            Remark = "商务标报表插件";
        }

        public override bool CheckIs安装()
        {
            string[] cids =new string[] { "{01E85C96-0576-423C-AA35-4DE078412088}", "{49CA2237-967D-4C57-89D2-A0921EC00886}", "{80623D67-54EA-11D5-9618-0050BAA688FF}", "{F76C30C4-B48D-4048-87A0-013E2BA5B11E}" };
            foreach (string cid in cids)
            {
                // The first ID not reported as 已安装 ends the loop with false; every ID must pass
                // for true.
                if (base.CheckByCLSID(cid) != 检查结果.已安装)
                {
                    return false;
                }
            }
            return true;
        }

        public override 检查结果 Check()
        {

            string systempath = Common.GetSystemPath();
            foreach (string fileName in systemFile)
            {
                // Files are checked before registration, so when both are wrong the message names
                // the first missing file in list order.
                if (!File.Exists(Path.Combine(systempath, fileName)))
                {
                    CheckResult = "文件" + fileName + "丢失";
                    Command = "安装";
                    return 检查结果.未安装;
                }
            }
            if (!CheckIs安装())
            {
                CheckResult = "检测到存在未注册的ocx控件";
                Command = "安装";
                return 检查结果.未安装;
            }
            // Version is set only on this success path; failing returns leave it unchanged.
            Version = Common.GetFileVersion(Path.Combine(Common.GetSystemPath(), "CellCtrl5.ocx"));
            return 检查结果.已安装;

        }



        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return Action_安装();
                case "卸载":
                    return Action_卸载();
                case "重装":
                    // The install runs only if the uninstall reported success; otherwise control
                    // falls through to return false, as it does for unknown commands.
                    if (Action_卸载())
                    {
                        return Action_安装();
                    }
                    break;
            }
            return false;
        }

        
        private bool Action_安装()
        {
            string fileUnzipPath;
            string uninstallAction;
            if (Action_下载(out fileUnzipPath, out uninstallAction) == false)
            {
                CheckResult = "下载Cell报表插件失败，请手动安装驱动！";
                return false;
            }
            string extractPath = fileUnzipPath;
            string syspath = Common.GetSystemPath();
            foreach (string fileName in systemFile)
            {
                // Every file is checked in the extracted folder before any copy, so an incomplete
                // package leaves the system directory untouched.
                if (!File.Exists(Path.Combine(extractPath, fileName)))
                {
                    CheckResult = "文件缺失，请重新安装驱动。";
                    return false;
                }
            }

            try
            {
                foreach (string fileName in systemFile)
                {
                    // Existing files are overwritten; an exception partway through leaves the
                    // earlier files already replaced.
                    System.IO.File.Copy(Path.Combine(extractPath, fileName), Path.Combine(syspath, fileName), true);
                }
            }
            catch (Exception e)
            {
                CheckResult = "文件复制失败,如果存在打开的编制工具，请先关闭后在安装! 错误信息：" + e.Message;
                return false;
            }



            bool bSuccess = Common.RunExe(Path.Combine(syspath, "regsvr32.exe"), "/s CellCtrl5.ocx", true, false);
            if (bSuccess)
            {
                // YRWXls.ocx is registered only after CellCtrl5.ocx registered successfully.
                bSuccess = Common.RunExe(Path.Combine(syspath, "regsvr32.exe"), "/s YRWXls.ocx", true, false);
            }
            if (!bSuccess)
            {
                CheckResult = "安装失败，如果存在打开的编制工具，请先关闭后在安装";
            }
            return bSuccess;
        }

        

        private bool Action_卸载()
        {
            bool bSuccess = true;
            string syspath = Common.GetSystemPath();
            try
            {
                bSuccess = Common.RunExe(Path.Combine(syspath, "regsvr32.exe"), "/u /s CellCtrl5.ocx", true, false);
                if (bSuccess)
                    File.Delete(Path.Combine(syspath, "CellCtrl5.ocx"));
                else
                {
                    CheckResult = "卸载失败：CellCtrl5.ocx反注册失败！";
                }
                // This runs even if the first unregistration failed, and its result replaces
                // bSuccess, so the return value follows YRWXls.ocx.
                bSuccess = Common.RunExe(Path.Combine(syspath, "regsvr32.exe"), "/u /s YRWXls.ocx", true, false);
                if (bSuccess)
                    File.Delete(Path.Combine(syspath, "YRWXls.ocx"));
                else
                {
                    CheckResult = "卸载失败：YRWXls.ocx反注册失败！";
                }
            }
            catch (Exception e)
            {
                CheckResult = "卸载失败：" + e.Message;
                bSuccess = false;
            }
            return bSuccess;
        }


    }
}

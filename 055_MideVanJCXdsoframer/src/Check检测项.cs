/*
 * Checks that the dsoframer.ocx COM control is present in the system directory and registered, and
 * installs, uninstalls or reinstalls it on request. Check looks for the file first and only then
 * hands off to the base CLSID check against the InprocServer32 entry. A missing file records the
 * install command as the suggested action. Installing downloads to a temporary folder, copies the
 * file into the system directory and then registers it silently with regsvr32.
 */
using System.IO;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.dsoframer
{
    public class Check检测项 : Base检查
    {
        private string fileName = "dsoframer.ocx";
        private string CLSID = "{00460182-9E5E-11d5-B7C8-B8269041DD57}";
        public Check检测项()
        {
            Name = "dsoframer.ocx";
            Remark = "编辑Word控件";
        }

        /// <summary>
        /// Only the CLSID registration is tested here, so a registered control whose file was
        /// deleted still counts as installed.
        /// </summary>
        public override bool CheckIs安装() => CheckByCLSID(CLSID) == 检查结果.通过;

        public override 检查结果 Check()
        {
            var path = Path.Combine(Common.GetSystemPath(), fileName);
            if (File.Exists(path))
            {
                Version = Common.GetFileVersion(path);
                return CheckByCLSID(CLSID, path, "InprocServer32");
            }
            else
            {
                Command = Command检查.安装;
                CheckResult = "不通过";
                return 检查结果.不通过;
            }
        }

        public override bool Action(string command, object param = null)
        {
            var rt = true;
            switch (command)
            {
                case Command检查.安装:
                    return Action_安装();
                case Command检查.卸载:
                    // Plain uninstall goes through the base class with empty arguments. Reinstall
                    // instead calls the private Action_卸载 below and ignores its result before
                    // installing.
                    return base.Action_卸载("", "");
                case Command检查.重装:
                    Action_卸载();
                    return Action_安装();
                default:
                    return rt;
            }
        }

        private bool Action_安装()
        {
            var rt = Action_下载(out string tempDir, out string tempFileName);
            if (rt)
            {
                var sysPath = Common.GetSystemPath();
                try
                {
                    File.Copy(Path.Combine(tempDir, fileName), Path.Combine(sysPath, fileName), true);
                }
                catch (System.Exception ex)
                {
                    CheckResult = "文件复制失败：" + ex.Message;
                    return false;
                }
                var rtFlag = Common.RunExe(Path.Combine(sysPath, "regsvr32.exe"), "/s " + fileName, true, false);
                if (!rtFlag)
                {
                    CheckResult = "安装失败";
                    rt = false;
                }
            }
            else
            {
                // rt is still false from the failed download, so the method reports failure.
                CheckResult = "下载dsoframer.ocx失败，请手动安装驱动！";
            }
            return rt;
        }

        private bool Action_卸载()
        {
            try
            {
                var sysPath = Common.GetSystemPath();
                // A failed unregister only records a message. The file is still deleted and true
                // is returned unless something throws.
                var rtFlag = Common.RunExe(Path.Combine(sysPath, "regsvr32.exe"), "/u " + fileName, true, false);
                if (!rtFlag)
                {
                    CheckResult = fileName + "反注册失败！";
                }
                File.Delete(Path.Combine(sysPath, fileName));
                return true;
            }
            catch (System.Exception ex)
            {
                CheckResult = "卸载失败：" + ex.Message;
                return false;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 环境检测的公共方法：日志、运行程序、系统目录、文件版本。
    /// </summary>
    public static class Common
    {
        private static readonly object m锁 = new object();

        /// <summary>
        /// 金格签章各版本在卸载列表中的名称前缀（ExistElseVersion 用）。
        /// </summary>
        private const string 金格签章前缀 = "iSignature";

        /// <summary>
        /// 写日志到宿主目录下的 Log 文件夹，每天一个文件；写日志失败不影响检测。
        /// </summary>
        public static void Writelog(string 标题, string 内容)
        {
            try
            {
                lock (m锁)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}", DateTime.Now, 标题, Environment.NewLine, 内容), Encoding.UTF8);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 异常及其内部异常的消息和堆栈。
        /// </summary>
        public static string GetExMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.GetType().FullName + ": " + e.Message);
                sb.AppendLine(e.StackTrace);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 运行程序；等待时以退出码 0 为成功，不等待时以启动成功为成功。
        /// </summary>
        public static bool RunExe(string 文件, string 参数 = "", bool b等待 = true, bool b隐藏 = false)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(文件, 参数 ?? string.Empty);
                psi.UseShellExecute = false;
                if (b隐藏)
                {
                    psi.CreateNoWindow = true;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                }
                using (Process p = Process.Start(psi))
                {
                    if (!b等待)
                        return p != null;
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                Writelog(string.Format("环境检测_Common【RunExe】运行【{0} {1}】失败", 文件, 参数), GetExMessage(ex));
                return false;
            }
        }

        /// <summary>
        /// 运行程序并等待它结束，退出码 0 为成功。
        /// </summary>
        public static bool RunExeAndWait(string 文件, string 参数, bool b隐藏 = false)
        {
            return RunExe(文件, 参数, true, b隐藏);
        }

        /// <summary>
        /// 经外壳以管理员身份启动程序（安装程序）并等待它结束。
        /// </summary>
        public static bool RunStart(string 文件)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(文件);
                psi.UseShellExecute = true;
                psi.Verb = "runas";
                using (Process p = Process.Start(psi))
                {
                    if (p == null)
                        return true;
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                Writelog(string.Format("环境检测_Common【RunStart】运行【{0}】失败", 文件), GetExMessage(ex));
                return false;
            }
        }

        /// <summary>
        /// 系统目录（控件、regsvr32 所在），以目录分隔符结尾。
        /// </summary>
        public static string GetSystemPath()
        {
            string path = Environment.SystemDirectory;
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot") ?? string.Empty, "System32");
            return path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// 文件的版本号；文件不存在或没有版本信息时为空串。
        /// </summary>
        public static string GetFileVersion(string 文件)
        {
            try
            {
                if (string.IsNullOrEmpty(文件) || !File.Exists(文件))
                    return string.Empty;
                return FileVersionInfo.GetVersionInfo(文件).FileVersion ?? string.Empty;
            }
            catch (Exception ex)
            {
                Writelog("环境检测_Common【GetFileVersion】" + 文件, GetExMessage(ex));
                return string.Empty;
            }
        }

        /// <summary>
        /// 已安装的金格签章中名称不是 programe 的各版本的卸载字符串；programe 为空时返回所有版本的。
        /// </summary>
        public static List<string> ExistElseVersion(string programe)
        {
            List<string> list = new List<string>();
            安装程序Info.遍历卸载列表(delegate (string 键名, RegistryKey key)
            {
                string 显示名 = Convert.ToString(key.GetValue("DisplayName")) ?? string.Empty;
                string 卸载字符串 = Convert.ToString(key.GetValue("UninstallString")) ?? string.Empty;
                bool b金格 = 键名.StartsWith(金格签章前缀, StringComparison.OrdinalIgnoreCase) || 显示名.StartsWith(金格签章前缀, StringComparison.OrdinalIgnoreCase);
                bool b本版本 = programe.Length > 0 && (string.Equals(键名, programe, StringComparison.OrdinalIgnoreCase) || string.Equals(显示名, programe, StringComparison.OrdinalIgnoreCase));
                if (b金格 && !b本版本 && 卸载字符串.Length > 0 && !list.Contains(卸载字符串))
                    list.Add(卸载字符串);
                return false;
            });
            return list;
        }
    }
}

using System;
using System.IO;
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// Windows 卸载列表中的一项：按子键名或 DisplayName 查找，依次在 HKLM、HKLM 的 WOW6432Node 和 HKCU 下找。
    /// </summary>
    public class 安装程序Info
    {
        private const string 卸载键 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string 卸载键WOW = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        private string m名称;
        private bool m模糊;

        /// <param name="名称">卸载列表的子键名或 DisplayName</param>
        /// <param name="b">为 true 时 DisplayName 以名称开头也算（模糊匹配）</param>
        public 安装程序Info(string 名称, bool b = false)
        {
            this.m名称 = 名称 ?? string.Empty;
            this.m模糊 = b;
        }

        /// <summary>
        /// 依次打开卸载列表的每一项交给 f，f 返回 true 时停止；返回是否被停止。
        /// </summary>
        internal static bool 遍历卸载列表(Func<string, RegistryKey, bool> f)
        {
            RegistryKey[] roots = new RegistryKey[] { Registry.LocalMachine, Registry.LocalMachine, Registry.CurrentUser };
            string[] paths = new string[] { 卸载键, 卸载键WOW, 卸载键 };
            for (int i = 0; i < roots.Length; i++)
            {
                using (RegistryKey list = roots[i].OpenSubKey(paths[i]))
                {
                    if (list == null)
                        continue;
                    foreach (string name in list.GetSubKeyNames())
                    {
                        using (RegistryKey key = list.OpenSubKey(name))
                        {
                            if (key != null && f(name, key))
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 读出匹配项的值；精确匹配（子键名或 DisplayName 相同）优先，b模糊 时再找 DisplayName 以名称开头的项。
        /// </summary>
        private bool 查找(bool b模糊, string 值名, out string 值)
        {
            string found = null;
            for (int pass = 0; pass < (b模糊 ? 2 : 1) && found == null; pass++)
            {
                遍历卸载列表(delegate (string name, RegistryKey key)
                {
                    string 显示名 = Convert.ToString(key.GetValue("DisplayName")) ?? string.Empty;
                    bool b = pass == 0
                        ? string.Equals(name, m名称, StringComparison.OrdinalIgnoreCase) || string.Equals(显示名, m名称, StringComparison.OrdinalIgnoreCase)
                        : m名称.Length > 0 && 显示名.StartsWith(m名称, StringComparison.OrdinalIgnoreCase);
                    if (b)
                        found = 值名 == null ? string.Empty : Convert.ToString(key.GetValue(值名)) ?? string.Empty;
                    return b;
                });
            }
            值 = found ?? string.Empty;
            return found != null;
        }

        /// <summary>
        /// 是否在卸载列表中；b 为 true 时本次也按模糊匹配找。
        /// </summary>
        public bool Is安装(bool b = false)
        {
            string s;
            return 查找(b || m模糊, null, out s);
        }

        public string Get版本号()
        {
            string s;
            查找(true, "DisplayVersion", out s);
            return s;
        }

        public string Get卸载字符串()
        {
            string s;
            查找(true, "UninstallString", out s);
            return s;
        }

        /// <summary>
        /// 安装目录下的程序：安装目录取 InstallLocation，没有时取卸载程序所在目录；文件存在时返回 true。
        /// </summary>
        public bool Get启动exe地址(string 相对路径, out string 全路径)
        {
            全路径 = string.Empty;
            string dir;
            查找(true, "InstallLocation", out dir);
            if (dir.Trim().Length == 0)
            {
                string 文件, 参数;
                拆分命令行(Get卸载字符串(), out 文件, out 参数);
                if (文件.Length == 0)
                    return false;
                dir = Path.GetDirectoryName(文件);
            }
            全路径 = Path.Combine(dir.Trim().Trim('"'), 相对路径);
            return File.Exists(全路径);
        }

        /// <summary>
        /// 把卸载字符串这样的命令行拆成程序和参数（程序可带引号）。
        /// </summary>
        internal static void 拆分命令行(string 命令行, out string 文件, out string 参数)
        {
            string s = (命令行 ?? string.Empty).Trim();
            文件 = s;
            参数 = string.Empty;
            int i;
            if (s.StartsWith("\""))
            {
                i = s.IndexOf('"', 1);
                if (i > 0)
                {
                    文件 = s.Substring(1, i - 1);
                    参数 = s.Substring(i + 1).Trim();
                }
            }
            else if ((i = s.IndexOf(".exe ", StringComparison.OrdinalIgnoreCase)) > 0)
            {
                文件 = s.Substring(0, i + 4);
                参数 = s.Substring(i + 5).Trim();
            }
        }
    }
}

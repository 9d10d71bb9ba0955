using System;
using System.IO;
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 注册表读取：值、COM 组件(CLSID)注册的文件。
    /// </summary>
    public static class RegistryFunc
    {
        /// <summary>
        /// 读注册表值，键或值不存在时为空串。
        /// </summary>
        public static string GetRegistryValue(RegistryKey root, string 子键, string 名称)
        {
            try
            {
                using (RegistryKey key = root.OpenSubKey(子键))
                {
                    if (key == null)
                        return string.Empty;
                    return Convert.ToString(key.GetValue(名称)) ?? string.Empty;
                }
            }
            catch (Exception ex)
            {
                Common.Writelog("环境检测_RegistryFunc【GetRegistryValue】" + 子键, Common.GetExMessage(ex));
                return string.Empty;
            }
        }

        /// <summary>
        /// CLSID 在 serverKey（InprocServer32 / LocalServer32）下注册的文件，去掉引号和命令行参数；没有注册时为空串。
        /// </summary>
        public static string GetFileByCLSID(string clsid, string serverKey)
        {
            string value = GetRegistryValue(Registry.ClassesRoot, @"CLSID\" + clsid + @"\" + serverKey, "").Trim();
            if (value.Length == 0 || File.Exists(value))
                return value;
            string 文件, 参数;
            安装程序Info.拆分命令行(value, out 文件, out 参数);
            return 文件;
        }

        /// <summary>
        /// 每个 CLSID 都注册了（InprocServer32，没有时 LocalServer32）且注册的文件存在。
        /// </summary>
        public static bool CheckByCLSID(params string[] clsids)
        {
            foreach (string clsid in clsids)
            {
                string file = GetFileByCLSID(clsid, "InprocServer32");
                if (file.Length == 0)
                    file = GetFileByCLSID(clsid, "LocalServer32");
                if (file.Length == 0 || !File.Exists(file))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// CLSID 在 serverKey 下注册的正是 file，且 file 存在。
        /// </summary>
        public static bool CheckByCLSID(string clsid, string file, string serverKey)
        {
            string registered = GetFileByCLSID(clsid, serverKey);
            if (registered.Length == 0 || string.IsNullOrEmpty(file) || !File.Exists(file))
                return false;
            try
            {
                return string.Equals(Path.GetFullPath(registered), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return string.Equals(registered, file, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}

using System;
using System.Diagnostics;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 安装、卸载前关闭占用文件的程序。
    /// </summary>
    public static class Class关闭应用程序
    {
        /// <summary>
        /// 结束这些进程名的所有进程；b等待 为 true 时等它们退出。
        /// </summary>
        public static void closeApplcationList(string[] 进程名, bool b等待 = true)
        {
            foreach (string name in 进程名)
            {
                foreach (Process p in Process.GetProcessesByName(name))
                {
                    try
                    {
                        p.Kill();
                        if (b等待)
                            p.WaitForExit();
                    }
                    catch (Exception ex)
                    {
                        Common.Writelog("环境检测_Class关闭应用程序【closeApplcationList】" + name, Common.GetExMessage(ex));
                    }
                    finally
                    {
                        p.Dispose();
                    }
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MideVan.QDFUJC.Common;

namespace JcxHost
{
    /// <summary>
    /// Example host for the environment checks: does the part of the program that loads the plug-ins.
    /// Loads every MideVan.JCX.*.dll beside it, creates each Base检查, runs Check(control) and prints
    /// Name, result, CheckResult, Version and Command, one tab-separated line per check.
    /// With "&lt;Name&gt; &lt;command&gt;" on the command line it also prints GetTips(command), runs
    /// Action(command) for that check and checks it again.
    /// Settings (下载地址, 版本号.&lt;Name&gt;) are in JcxHost.exe.config.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            List<Base检查> checks = new List<Base检查>();
            foreach (string file in Directory.GetFiles(dir, "MideVan.JCX.*.dll").OrderBy(f => f, StringComparer.Ordinal))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetTypes())
                {
                    if (!type.IsAbstract && typeof(Base检查).IsAssignableFrom(type))
                        checks.Add((Base检查)Activator.CreateInstance(type));
                }
            }

            // The control that the checks may Invoke on; its handle is made but it is never shown.
            using (Form control = new Form())
            {
                IntPtr handle = control.Handle;
                foreach (Base检查 check in checks)
                    Print(check, control);

                if (args.Length < 2)
                    return 0;
                Base检查 selected = checks.FirstOrDefault(c => c.Name == args[0]);
                if (selected == null)
                {
                    Console.WriteLine("no check named " + args[0]);
                    return 2;
                }
                Console.WriteLine("Tips\t" + selected.GetTips(args[1]).Replace("\r\n", " "));
                bool ok = selected.Action(args[1]);
                Console.WriteLine("Action\t" + args[1] + "\t" + ok + "\t" + selected.CheckResult);
                Print(selected, control);
                return 0;
            }
        }

        static void Print(Base检查 check, Control control)
        {
            string result;
            try
            {
                result = check.Check(control) == 检查结果.通过 ? "通过" : "不通过";
            }
            catch (Exception ex)
            {
                result = "错误:" + ex.GetType().Name;
                check.CheckResult = ex.Message;
            }
            Console.WriteLine(string.Join("\t", check.Name, result, check.CheckResult, check.Version, check.Command));
        }
    }
}

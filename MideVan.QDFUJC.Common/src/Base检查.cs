using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 环境检测项的基类。宿主载入 MideVan.JCX.*.dll，为每个检查项调用 Check(control)，显示 Name、CheckResult、Version，
    /// 并按 Command 提供命令给 Action 执行。
    /// 宿主配置(appSettings)：“下载地址”为安装包所在的地址（目录或服务器，相对地址按宿主目录），
    /// 检查项的安装包为 下载地址/&lt;Name&gt;.zip；“版本号.&lt;Name&gt;”为该项要求的版本号，未配置时不比较。
    /// </summary>
    public abstract class Base检查
    {
        public string Name { get; set; } = string.Empty;
        public string Remark { get; set; } = string.Empty;
        public string Version { get; set; } = string.Empty;
        public string Command { get; set; } = string.Empty;
        public string CheckResult { get; set; } = string.Empty;

        /// <summary>
        /// 检测是否安装
        /// </summary>
        public abstract bool CheckIs安装();

        /// <summary>
        /// 检测是否通过；检查项重写 Check() 或 Check(Control) 之一。
        /// </summary>
        public virtual 检查结果 Check()
        {
            return this.Check(null);
        }

        /// <summary>
        /// 宿主调用的检测，control 供需要在界面线程上创建控件的检查项使用。
        /// </summary>
        public virtual 检查结果 Check(Control control)
        {
            return this.Check();
        }

        /// <summary>
        /// 执行命令（安装、卸载、重装...）
        /// </summary>
        public abstract bool Action(string command, object param = null);

        /// <summary>
        /// 执行命令前给用户的提示，空串为不提示。
        /// </summary>
        public virtual string GetTips(string command)
        {
            return string.Empty;
        }

        private static string Get配置(string key)
        {
            return (ConfigurationManager.AppSettings[key] ?? string.Empty).Trim();
        }

        /// <summary>
        /// Version 与为 Name 配置的版本号比较；不一致时提供重装。
        /// </summary>
        protected 检查结果 Check配置版本号()
        {
            string 配置版本号 = Get配置("版本号." + this.Name);
            if (配置版本号.Length == 0 || string.Equals(配置版本号, (this.Version ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase))
                return 检查结果.通过;
            this.Command = Command检查.重装;
            this.CheckResult = string.Format("版本号不一致：已安装{0}，需要{1}，需要重装", this.Version, 配置版本号);
            return 检查结果.不通过;
        }

        /// <summary>
        /// 每个 CLSID 都注册了且注册的文件存在。
        /// </summary>
        protected 检查结果 CheckByCLSID(params string[] clsids)
        {
            return this.设置CLSID结果(RegistryFunc.CheckByCLSID(clsids));
        }

        /// <summary>
        /// CLSID 在 serverKey 下注册的正是 file，且 file 存在。
        /// </summary>
        protected 检查结果 CheckByCLSID(string clsid, string file, string serverKey)
        {
            return this.设置CLSID结果(RegistryFunc.CheckByCLSID(clsid, file, serverKey));
        }

        private 检查结果 设置CLSID结果(bool b通过)
        {
            if (b通过)
            {
                this.Command = Command检查.卸载;
                this.CheckResult = "通过";
                return 检查结果.通过;
            }
            this.Command = Command检查.安装;
            this.CheckResult = "检测到存在未注册的组件，需要安装";
            return 检查结果.不通过;
        }

        /// <summary>
        /// 下载 Name 的安装包并解压到临时目录。成功时 解压目录 为解压后的目录、下载文件 为下载的 zip；
        /// 失败时 下载文件 为失败信息。
        /// </summary>
        protected bool Action_下载(out string 解压目录, out string 下载文件)
        {
            解压目录 = string.Empty;
            下载文件 = string.Empty;
            try
            {
                string 地址 = Get配置("下载地址");
                if (地址.Length == 0)
                    throw new ConfigurationErrorsException("未配置下载地址");
                if (!地址.EndsWith("/") && !地址.EndsWith("\\"))
                    地址 += "/";
                Uri 包 = new Uri(new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory), 地址), Uri.EscapeDataString(this.Name) + ".zip");

                string 临时目录 = Path.Combine(Path.GetTempPath(), "MideVan.JCX");
                string 目录 = Path.Combine(临时目录, this.Name);
                string zip = Path.Combine(临时目录, this.Name + ".zip");
                if (Directory.Exists(目录))
                    Directory.Delete(目录, true);
                Directory.CreateDirectory(目录);
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(包, zip);
                }
                ZipFile.ExtractToDirectory(zip, 目录);
                解压目录 = 目录;
                下载文件 = zip;
                return true;
            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("环境检测_Base检查【Action_下载】{0}", this.Name), Common.GetExMessage(ex));
                下载文件 = string.Format("下载{0}安装包失败：{1}", this.Name, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 运行卸载字符串（附加参数）并等待结束；卸载字符串为空时返回 false。
        /// </summary>
        protected bool Action_卸载(string 卸载字符串, string 参数)
        {
            if (string.IsNullOrEmpty(卸载字符串) || 卸载字符串.Trim().Length == 0)
                return false;
            string 文件, 命令参数;
            安装程序Info.拆分命令行(卸载字符串, out 文件, out 命令参数);
            return Common.RunExeAndWait(文件, (命令参数 + " " + 参数).Trim(), false);
        }
    }
}

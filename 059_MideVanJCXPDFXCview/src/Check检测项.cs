/*
 * Checks whether a PDF viewer COM component is present and registered in the system folder, and
 * repairs it by copying its files there and registering them. Check tests, in order, the required
 * files, the executable's LocalServer32 registration, four InprocServer32 registrations pointing
 * at the ActiveX DLL, and, when the interop assembly ships next to the program, a trial creation
 * of the control. Every failing step sets CheckResult and puts "安装" into Command, a value Action
 * accepts. Action dispatches install, uninstall or reinstall, and the install path reports its
 * failures through CheckResult.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.PDFXCview
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Main executable name; it is read where no loop variable of the same name is in scope,
        /// such as the version lookup and the /regserver call.
        /// </summary>
        string fileName = "PDFXCview.exe";

        public Check检测项()
        {
            this.Name = "PDFXCview";
            this.Remark = "PDF查看插件";
        }

        public override bool CheckIs安装()
        {
            // Only checks that this CLSID is registered, without the path and server-type
            // arguments that Check passes.
            bool b检测通过 = RegistryFunc.CheckByCLSID("{FA8A2DAF-0603-4D2C-AB34-FAB373B571DC}");
            return b检测通过;
        }

        public override 检查结果 Check(Control control)
        {
            try
            {
                string sWindowFolder = Common.GetSystemPath();
                string[] fileNames = new string[]
                {
                    fileName,
                    "PDFXCviewAx.dll",
                    "xcpro40.dll",
                    "xccdx40.dll",
                    "pxclib40.dll",
                    "ixclib40.dll",
                    "dscrt40.dll"
                };
                // This loop variable hides the field; inside the loop it names each entry, while
                // the code after the loop sees the field again.
                foreach (string fileName in fileNames)
                {
                    // Stops at the first missing file, so CheckResult names only that one.
                    if (!File.Exists(Path.Combine(sWindowFolder, fileName)))
                    {
                        this.CheckResult = "文件" + fileName + "丢失";
                        this.Command = "安装";
                        return MideVan.QDFUJC.Common.检查结果.不通过;
                    }
                }
                // Runs only after all seven files were found, so the version is read from an
                // existing executable.
                this.Version = Common.GetFileVersion(Path.Combine(Common.GetSystemPath(), fileName));

                // The CLSID must be registered as LocalServer32 with the executable in the system
                // folder as its path.
                bool b检测通过 = RegistryFunc.CheckByCLSID("{FA8A2DAF-0603-4D2C-AB34-FAB373B571DC}", Path.Combine(sWindowFolder, "PDFXCview.exe"), "LocalServer32");
                if (!b检测通过)
                {
                    this.CheckResult = "PDFXCview.exe未注册，需要注册";
                    this.Command = "安装";
                    return MideVan.QDFUJC.Common.检查结果.不通过;
                }

                string[] clsids = new string[]
                {
                    "{C7F70A09-F3F8-4344-A688-6BC747A694B6}",
                    "{D584CD7A-B8AF-48F7-A543-45021D439A74}",
                    "{DFC89414-E8E7-49C0-B14E-EB61245D3A5D}",
                    "{FE36F0F3-F082-41B7-9EED-772505A7C054}"
                };
                string sFileName = Path.Combine(sWindowFolder, "PDFXCviewAx.dll");
                // All four class IDs must be registered as InprocServer32 for the ActiveX DLL; the
                // first one that fails ends the check.
                foreach (string clsid in clsids)
                {
                    b检测通过 = RegistryFunc.CheckByCLSID(clsid, sFileName, "InprocServer32");
                    if (!b检测通过)
                    {
                        this.CheckResult = "PDFXCviewAx.dll未注册，需要注册";
                        this.Command = "安装";
                        return MideVan.QDFUJC.Common.检查结果.不通过;
                    }
                }

                string sPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AxInterop.PDFXCviewAxLib.dll");
                // When the interop assembly is absent, this trial creation is skipped and the
                // check passes on the registry results alone.
                if (File.Exists(sPath))
                {
                    //下面这一段是检测COM可用性,防止程序DLL在系统目录中被占用没有及时释放的问题，修复不成功重启解决
                    control.Invoke(new MethodInvoker(delegate
                    {
                        //控件代码
                        try
                        {
                            // Invoke runs this delegate synchronously on the thread that owns the
                            // control, which the ActiveX wrapper needs; the outer method waits for
                            // it to finish.
                            Assembly mAssembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AxInterop.PDFXCviewAxLib.dll"));
                            // A null result, when the type is missing or not IDisposable, raises
                            // nothing and counts as success.
                            IDisposable mObj = mAssembly.CreateInstance("AxPDFXCviewAxLib.AxCoPDFXCview") as IDisposable;
                            if (mObj != null)
                            {
                                mObj.Dispose();
                            }
                        }
                        catch (Exception ex)
                        {
                            this.CheckResult = "初始化控件失败，" + ex.Message;
                            this.Command = "安装";
                            // The flag is captured by the delegate; it is still true here because
                            // every earlier step passed, so only this catch can clear it.
                            b检测通过 = false;
                        }
                    }));
                    if (!b检测通过)
                    {
                        return MideVan.QDFUJC.Common.检查结果.不通过;
                    }
                }
                // CheckResult holds the enum member's name, and the cleared Command means no
                // action is proposed.
                this.CheckResult = 检查结果.检测通过.ToString();
                this.Command = "";
                return MideVan.QDFUJC.Common.检查结果.检测通过;
            }
            catch (Exception ex)
            {
                // Exceptions outside the delegate, such as an Invoke failure, end up here and also
                // propose "安装".
                this.CheckResult = "初始化控件失败，" + ex.Message;
                this.Command = "安装";
                return MideVan.QDFUJC.Common.检查结果.不通过;
            }
        }

        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":
                    return this.Action_安装();
                case "卸载":
                    return this.Action_卸载();
                case "重装":
                    // Reinstall installs only after a successful uninstall; a failed uninstall
                    // falls through to the false return, as any unknown command does.
                    bool bRet = this.Action_卸载();
                    if (bRet)
                    {
                        return this.Action_安装();
                    }
                    break;
            }
            return false;
        }

        private bool Action_安装()
        {
            string sRemotePath, sMessage;
            // The download step supplies the local folder holding the files, or a message that is
            // shown as the result.
            bool bRet = this.Action_下载(out sRemotePath, out sMessage);
            if (!bRet)
            {
                this.CheckResult = sMessage;
                return bRet;
            }
            string sourceFile = sRemotePath;
            string desFile = Common.GetSystemPath();
            //直接提取本地文件,先建文件夹
            string strVersionPath = Path.Combine(desFile, "Languages");//C:\WINDOWS\system32\Languages
            // One entry lies in the Languages subfolder, and File.Copy does not create missing
            // folders, so the folder is made first.
            if (!Directory.Exists(strVersionPath))
            {
                Directory.CreateDirectory(strVersionPath);
            }
            bool bOk;
            string[] fileNames = new string[]
            {
                "dscrt40.dll",
                 "ixclib40.dll",
                 "Languages\\PDFXVW_Chs.xml",
                 "PDFXCview.exe",
                 "PDFXCviewAx.dll",
                 "pxclib40.dll",
                 "resource.dat",
                 "xccdx40.dll",
                "xcpro40.dll"
            };
            // Every source file is checked before any copy, so a missing file stops the install
            // before the system folder changes.
            foreach (var fileName in fileNames)
            {
                if (!File.Exists(Path.Combine(sourceFile, fileName)))
                {
                    this.CheckResult = "文件缺失，请重新安装本程序(PDFXCview.exe)。";
                    return false;
                }
            }
            try
            {
                foreach (var fileName in fileNames)
                {
                    // Copies overwrite existing files; a file in use makes the copy throw, which
                    // is why the message asks the user to close open tools and PDFs.
                    File.Copy(Path.Combine(sourceFile, fileName), Path.Combine(desFile, fileName), true);
                }
            }
            catch (Exception ex)
            {
                CheckResult = "文件复制失败,如果存在打开的编制工具或PDF，请先关闭后在修复! 错误信息：" + ex.Message;
                return false;
            }
            //先注册PDFXCview.exe
            bOk = Common.RunExe(Path.Combine(desFile, fileName), "/regserver", true);
            //再注册dll
            if (bOk)
            {
                // Runs only after the executable, named by the fileName field, has registered
                // itself with /regserver; the DLL is then registered silently by name alone.
                bOk = Common.RunExe(Path.Combine(desFile, "regsvr32.exe"), "/s PDFXCviewAx.dll", true);
            }
            if (!bOk)
            {
                CheckResult = "安装失败，如果存在打开的编制工具或PDF，请先关闭后在修复";
            }
            return bOk;
        }

        private bool Action_卸载()
        {
            bool bOk = true;
            string sWindowFolder = Common.GetSystemPath();
            // When the executable is missing, nothing is done and the method reports success.
            string sExe = sWindowFolder + "PDFXCview.exe";
            //如果存在
            if (File.Exists(sExe))
            {
                try
                {
                    //删掉PDFXCview.exe
                    File.Delete(sExe);
                    //反注册“PDFXCviewAx.dll”
                    bOk = Common.RunExe(Path.Combine(sWindowFolder, "regsvr32.exe"), "/u /s PDFXCviewAx.dll", true);
                    // The DLL is deleted only after its unregistration succeeded; by this point
                    // the executable has already been deleted in either case.
                    if (bOk)
                    {
                        //删掉“PDFXCviewAx.dll”
                        File.Delete(Path.Combine(sWindowFolder, "PDFXCviewAx.dll"));
                    }
                    else
                    {
                        this.CheckResult = "卸载失败：PDFXCviewAx.dll反注册失败！";
                    }
                }
                catch (Exception ex)
                {
                    this.CheckResult = "卸载失败：" + ex.Message;
                    // Any exception from the deletes or from the unregistration call ends as a
                    // failed uninstall with its message.
                    bOk = false;
                }
            }
            return bOk;
        }
    }
}

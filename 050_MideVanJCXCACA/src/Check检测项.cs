/*
 * Detects, installs and removes a COM component through two registered class IDs and the file
 * behind one of them. Check() fails with an install command if either class ID check fails, the
 * file is missing or the version check fails, and otherwise offers uninstall. Installing
 * unregisters and deletes any old copy, downloads, copies the DLL and licence into the system
 * directory, then registers it with regsvr32.
 */
using System;
using System.IO;
using MideVan.QDFUJC.Common;

namespace MideVan.JCX.CA_天威CA_国药
{
	public class Check检测项 : Base检查
	{
		private string dllFile = "TopESAC.dll";

		public Check检测项() => (Name, Remark) = ("天威CA组件", "天威CA组件");

		public override bool CheckIs安装()
		{
			if (CheckByCLSID("{9004BFCD-47C8-48E9-BF43-643DCFB015AB}") == 检查结果.不通过 || CheckByCLSID("{99CA9FD5-2058-4A07-9675-53EF5D1AD04C}") == 检查结果.不通过) return false;
			return true;
		}

		public override 检查结果 Check()
		{
			string file = RegistryFunc.GetFileByCLSID("{99CA9FD5-2058-4A07-9675-53EF5D1AD04C}", "InprocServer32");
			// The version is read before the install checks, so it is set even when the check
			// fails.
			Version = Common.GetFileVersion(file);

			if (!CheckIs安装())
			{
				Command = "安装";
				CheckResult = "不通过";
				return 检查结果.不通过;
			}
			if (!File.Exists(file))
			{
				Command = "安装";
				CheckResult = "不通过";
				return 检查结果.不通过;
			}
			// This path returns without setting Command or CheckResult itself.
			if (Check配置版本号() == 检查结果.不通过) return 检查结果.不通过;

			Command = "卸载";
			CheckResult = "通过";
			return 检查结果.通过;
		}

		public override bool Action(string command, object param = null)
		{
			switch (command)
			{
				case "安装":
				case "修复":
					return Action_安装();
				case "卸载":
					return Action_卸载();
				case "重装":
					// The uninstall result is ignored; only the install result is returned.
					Action_卸载();
					return Action_安装();
				default:
					// Unknown commands count as success.
					return true;
			}
		}

		private bool Action_安装()
		{ 
			Action_卸载();

			bool isSuccess = Action_下载(out var path, out _);
			if (isSuccess)
			{
				var systemPath = Common.GetSystemPath();

				var tmpFile = new[] { dllFile, "TopESAC.lic" };
				foreach (var item in tmpFile)
				{
					// Both files are checked before any copy, so a missing file leaves the system
					// directory untouched.
					if (!File.Exists(Path.Combine(path, item)))
					{
						CheckResult = "文件缺失，请手动安装驱动。";
						return false;
					}
				}

				try
				{
					foreach (var item in tmpFile)
					{
						File.Copy(Path.Combine(path, item), Path.Combine(systemPath, item), true);
					}
				}
				catch (Exception ex)
				{
					CheckResult = "文件复制失败：" + ex.Message;
					return false;
				}

				isSuccess = Common.RunExe(Path.Combine(systemPath, "regsvr32.exe"), $"/s {dllFile}", true, false);
				if (!isSuccess) CheckResult = "注册失败，请手动安装驱动！";
				return isSuccess;
			}

			CheckResult = "下载天威CA组件失败，请手动安装驱动！";
			return isSuccess;
		}


		private bool Action_卸载()
		{
            bool flag = true;
            string systemPath = Common.GetSystemPath();
            string dllFullPath = Path.Combine(systemPath, dllFile);
            if (File.Exists(dllFullPath))
            {
                try
                {
                    /****************调用regsvr32反注册TopESAC.dll文件***************************/
                    flag = Common.RunExe(Path.Combine(systemPath, "regsvr32.exe"), $"/u /s {dllFullPath}", true, false);
                    // The DLL is deleted only after unregistration succeeds.
                    if (flag)
                        File.Delete(dllFullPath);
                    else
                        CheckResult = $"卸载失败：TopESAC.dll反注册失败！";
                }
                catch (Exception ex)
                {
                    CheckResult = $"卸载失败：" + ex.Message;
                    return false;
                }
            }
            // Returns true when no DLL exists in the system directory.
            return flag;
		}
	}
}

/*
 * Wraps a native certificate library behind the overrides of the abstract certificate base class,
 * so callers use one object for device and certificate setup, signing, verification, encryption,
 * hashing and TB file creation. Most overrides call one P/Invoke export and, when that export
 * returns a pointer, copy the ANSI text it points to into a managed string. The three TB file
 * methods first read the file version of a component DLL in the application startup folder and use
 * it to choose a native signature, or to skip the native call. The machine key is built in managed
 * code from the first physical Ethernet adapter, the first hard disk, the first processor, an
 * archive serial number and a registry value. Several members throw NotSupportedException or
 * return empty values. Logging writes UTF-8 lines under a Log folder, with a web server path as
 * the fallback.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using Microsoft.Win32;


namespace CertificateBridge16
{
    /// <summary>
    /// Implements the certificate base class over AlvoRioCA.Dll. Most members forward straight to
    /// one native export, and pointer results are read as ANSI strings.
    /// </summary>
    internal class AlvorioCaBridge:NorvoBex.CABase
    {
        /// <summary>
        /// 用于存放日志的文件夹路径
        /// </summary>
        string LogPath = "";

        #region DLL

        /// <summary>
        /// 初始化证书环境
        /// </summary>
        /// <param name="nDeviceID">设备ID</param>
        /// <returns>初始化是否成功</returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCAInit")]
        public static extern int EpCAInit(int nDeviceID);

        /// <summary>
        /// 关闭 USBKEY
        /// </summary>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCAClose")]
        public static extern void EpCAClose();

        /// <summary>
        /// 证书初始化
        /// </summary>
        /// <param name="supportstatus"></param>
        /// <param name="Serial"></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCertInit")]
        public static extern int EpCertInit(int supportstatus, string Serial, string identity);


        /// <summary>
        /// 获取证书有效期
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCertValidDate")]
        public static extern IntPtr EpGetCertValidDate();

        /// <summary>
        /// 获取证书DN
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCertDN")]
        public static extern IntPtr EpGetCertDN(string p0);

        /// <summary>
        /// 获取证书单位名称
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCertUnitName")]
        public static extern IntPtr EpGetCertUnitName();

        /// <summary>
        /// 获取证书序列号
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCertSN")]
        public static extern IntPtr EpGetCertSN();

        /// <summary>
        /// 获取证书数字签名原文
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCertConext")]
        public static extern IntPtr EpGetCertConext();

        /// <summary>
        /// 取证书加密公钥
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCertEncrypt")]
        public static extern IntPtr EpGetCertEncrypt();

        /// <summary>
        /// 证书签名数据
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpSignData")]
        public static extern IntPtr EpSignData(string p0, Int16 p1);

        /// <summary>
        /// 验证签名数据
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpDataVerify")]
        public static extern string EpDataVerify(string signStr, string p1, string p2, Int16 p3, string flag, Int16 p5, Int16 p6);

        /// <summary>
        /// 证书文件签名
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpSignFile")]
        public static extern IntPtr EpSignFile(string p0, Int16 p1);

        /// <summary>
        /// 证书签名验证
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpFileVerify")]
        public static extern IntPtr EpFileVerify(string p0, string p1, string p2, Int16 p3, string p4, Int16 p5, Int16 p6);

        /// <summary>
        /// 获取数据连接符(C格式)
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetSeparatorC")]
        public static extern IntPtr EpGetSeparatorC();

        /// <summary>
        /// 获取数据连接符(非C格式)
        /// </summary>
        /// <returns></returns>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetSeparator")]
        public static extern IntPtr EpGetSeparator();

        //生成带时间戳TB文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCreateLastTBFileExt")]
        public static extern IntPtr EpCreateLastTBFileExt(string P0, int P1, string P2, string P3, string P4, string P5,
                                                        int P6, int P7, int P8, string P9, string P10, string P11,
                                                        string P12, string P13, string P14, string P15 );

        //生成TB文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCreateLastTBFile")]
        public static extern IntPtr EpCreateLastTBFile(string P0, string P1, string P2, int P3, int P4, string P5, string P6, string P7,
                                                        string P8, string P9, string P10, string P11);

        //生成TB文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCreateLastTBFileMore")]
        public static extern IntPtr EpCreateLastTBFileMore(string P0, string P1, string P2, int P3, int P4, string P5, string P6, string P7,
                                                        string P8, string P9, string P10, string P11, string P12);

        //加密文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpEncryptFile")]
        public static extern string EpEncryptFile(string p0, string p1, bool p2);

        //解密文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpDecryptFile")]
        public static extern bool EpDecryptFile(string p0, string p1, string p2, string p3);

        //解密文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpDecryptFileEx")]
        public static extern bool EpDecryptFileEx(string p0, string p1, string p2, int p3, string p4);

        //获取加密密钥对称密钥
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetEncryptSK")]
        public static extern IntPtr EpGetEncryptSK(string p0, string p1);

        //取得解密对称密钥
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetDecryptSK")]
        public static extern IntPtr EpGetDecryptSK(string p0);

        //Md5
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EPMakeMD5")]
        public static extern string EPMakeMD5(string inputUnicode);

        //读序列号
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EPReadSerialNo")]
        public static extern IntPtr EPReadSerialNo(string flag);

        //读证书信息
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EPReadInfo")]
        public static extern IntPtr EPReadInfo(string flag);

        //读当前设备key
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpGetCurrentMachineKey")]
        public static extern IntPtr EpGetCurrentMachineKey();

        //用加密对称密钥加密文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpEncryptFileWithSK")]
        public static extern string EpEncryptFileWithSK(string p0, string p1);

        //加密字符串到用户证书
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpEncryptStrEx")]
        public static extern int EpEncryptStrEx(string decstr, string savefilename, string encstr);

        //外部加密备份灾备数据，根密钥加密 (此函数确为私有函数，但为兼容以前版本  发布时放到公共区域，严禁调用)
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpEncryptStr")]
        public static extern IntPtr EpEncryptStr(string decstr, string enstr);

        //解密字符串
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpDecryptEx")]
        public static extern IntPtr EpDecryptEx(string filename, StringBuilder forstr);

        //解密数据
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpDecrypt")]
        public static extern IntPtr EpDecrypt(string p0);

        //通过对称密钥加密数据成base64字符串
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpEncryptDataWithSK")]
        public static extern string EpEncryptDataWithSK(string incontent, string symmetryKeyBase64);

        //通过对称密钥解密base64字符串成new byte[] 到文件中
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpDecryptData")]
        public static extern IntPtr EpDecryptData(string incontent, string symmetryKeyBase64);

        //Hash文件
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpHashFile")]
        public static extern IntPtr EpHashFile(string p0);

        /// <summary>
        /// Imported without a summary. Re_registCert passes both arguments through and returns the
        /// native int unchanged.
        /// </summary>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpRe_registCert")]
        public static extern int EpRe_registCert(int p0,string p1);

        /// <summary>
        /// 退出程序的时候释放内存
        /// </summary>
        [DllImport("AlvoRioCA.Dll", EntryPoint = "EpReleaseMemory")]
        static extern void EpReleaseMemory();



        #endregion

        #region ICABase 成员

        /// <summary>
        /// Every override and helper here carries NoInlining, so the JIT keeps each one as its own
        /// method and stack frame. CAInit returns the native status code as is. No success test is
        /// made here, so the caller must interpret the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int d)
        {
            int ret = EpCAInit(d);
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Has no return value, so a failure inside the native close cannot be seen from this
            // side.
            EpCAClose();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int d,string e, string i)
        {
            // The integer and both strings go straight to the export. The strings are marshalled
            // as ANSI char pointers, which is the DllImport default when no CharSet is given.
            return EpCertInit(d, e, i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // The pointer stays owned by the native library and is only read here. If the export
            // returns a null pointer, PtrToStringAnsi gives null rather than an empty string, so
            // callers of every pointer-based wrapper here may get null.
            IntPtr ret = EpGetCertValidDate();
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string p)
        {
            // Same pointer-to-ANSI pattern as GetCertValidDate. The caller's string is the only
            // input sent to the export.
            IntPtr ret = EpGetCertDN(p);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            IntPtr ret = EpGetCertUnitName();
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            IntPtr ret = EpGetCertSN();
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            IntPtr ret = EpGetCertConext();
            return Marshal.PtrToStringAnsi(ret);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            IntPtr ret = EpGetCertEncrypt();
            return Marshal.PtrToStringAnsi(ret);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string p0, Int16 p1)
        {
            // The Int16 argument is passed to the native side at its own width. The signature text
            // comes back through a native pointer and is copied before this method returns.
            IntPtr ret = EpSignData(p0, p1);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string signStr, string p1, string p2, Int16 p3, string flag, Int16 p5, Int16 p6)
        {
            // Unlike most wrappers, this import declares a string return, so the interop
            // marshaller builds the managed string itself. No PtrToStringAnsi step is needed.
            return EpDataVerify(signStr, p1, p2, p3, flag, p5, p6);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignFile(string filename, Int16 p1)
        {
            // Same shape as SignData, but the first argument is a file name rather than the data
            // itself.
            IntPtr ret = EpSignFile(filename, p1);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string FileVerify(string p0, string p1, string p2, Int16 p3, string p4, Int16 p5, Int16 p6)
        {
            // Returns the copied native result text. Whether verification passed must be read from
            // that text, because no boolean is produced here.
            IntPtr ret = EpFileVerify(p0, p1, p2, p3, p4, p5, p6);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetSeparatorC()
        {
            // Returns the C-style separator. GetSeparator below reads the other form through its
            // own export, so the two must not be swapped.
            IntPtr ret = EpGetSeparatorC();
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetSeparator()
        {
            IntPtr ret = EpGetSeparator();
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string CreateLastTBFileExt(string p0, int p1, string p2, string p3, string p4, string p5, int p6,
                                                     int p7, int p8, string p9, string p10, string p11, string p12, string p13, string p14)
        {
            // The native export takes sixteen arguments while this override takes fifteen. An
            // empty string is inserted as the fifteenth native argument, and the caller's p14
            // moves to the sixteenth position.
            IntPtr ret = EpCreateLastTBFileExt(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, "", p14);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string CreateLastTBFile(string p0, string p1, string p2, int p3, Int16 p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11)
        {
            //判断控件版本，
            string strVer = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\svsDotNetClient.dll").FileVersion;
            // The component version is rewritten into the same dotted form as the
            // threshold before comparing. Components older than 8.0.0.5085 get the ten-argument
            // native call. Newer ones get the twelve-argument call.
            if (new Version(strVer.Replace(",", ".").Replace(" ", "")) < new Version("8.0.0.5085"))
            {
                AppendLog("当前加载控件版本名：");
                // Older-component path: calls the ten-parameter binding of the same entry point
                // with p0 to p9. Here p10 and p11 are not passed. For example, a FileVersion of
                // "8, 0, 0, 5084" becomes "8.0.0.5084", which is below the threshold, so this
                // branch runs. A missing or unparsable version makes Replace or new Version throw,
                // and the exception leaves the method.
                return Marshal.PtrToStringAnsi(AlvorioCaBridge.LastTbFileNative.EpCreateLastTBFile(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9));
            }
            else
            {
                AppendLog("当前加载控件版本名：");
                // Newer-component path: passes p0 to p9, then an empty string as the eleventh
                // native argument, then p10 as the twelfth. The Int16 p4 widens to the native int
                // parameter.
                return Marshal.PtrToStringAnsi(EpCreateLastTBFile(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, "", p10));
            }
        }
        /// <summary>
        /// Same version test and branches as the overload above, but the caller's int p1 is not
        /// forwarded in either branch. Its p5 is the Int16 that fills the native int slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string CreateLastTBFile(string p0, int p1, string p2, string p3, int p4, Int16 p5, string p6, string p7, string p8, string p9, string p10, string p11,string p12)
        {
            //判断控件版本，
            string strVer = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\svsDotNetClient.dll").FileVersion;
            if (new Version(strVer.Replace(",", ".").Replace(" ", "")) < new Version("8.0.0.5085"))
            {
                AppendLog("当前加载控件版本名：");
                // Uses the second nested ten-parameter binding with p0 and p2 to p10. The trailing
                // p11 and p12 are not passed.
                return Marshal.PtrToStringAnsi(AlvorioCaBridge.LastTbFileNativeAlt.EpCreateLastTBFile(p0, p2, p3, p4, p5, p6, p7, p8, p9, p10));
            }
            else
            {
                AppendLog("当前加载控件版本名：");
                // Sends p0 and p2 to p10, then an empty string, then p11. This makes twelve native
                // arguments.
                return Marshal.PtrToStringAnsi(EpCreateLastTBFile(p0, p2, p3, p4, p5, p6, p7, p8, p9, p10, "", p11));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string CreateLastTBFileMore(string P0, string P1, string P2, int P3, Int16 P4, string P5, string P6, string P7,
                                                        string P8, string P9, string P10, string P11,string p12)
        {
            //判断控件版本，
            string strVer = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\svsDotNetClient.dll").FileVersion;
            // This method uses a higher threshold, 8.0.0.5109. Below it the native export is never
            // called and the caller gets an empty string. That result cannot be told apart from an
            // empty native result.
            if (new Version(strVer.Replace(",", ".").Replace(" ", "")) < new Version("8.0.0.5109"))
            {
                AppendLog("当前加载控件版本名：");
                return "";
            }
            else
            {
                AppendLog("当前加载控件版本名：");
                // Thirteen native arguments: P0 to P9, an empty string, P10, then p12. P11 is not
                // forwarded.
                return Marshal.PtrToStringAnsi(EpCreateLastTBFileMore(P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, "", P10, p12));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptFile(string p0, string p1, bool p2)
        {
            // The import returns a string, so the marshaller converts the native result directly,
            // as in DataVerify.
            return EpEncryptFile(p0, p1, p2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool DecryptFile(string p0, string p1, string p2, string p3)
        {
            return EpDecryptFile(p0, p1, p2, p3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool DecryptFile(string p0, string p1, string p2, string p3, int versionNumber)
        {
            // versionNumber is accepted but not passed on. The call is identical to the
            // four-argument overload.
            return EpDecryptFile(p0, p1, p2, p3);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool DecryptFileEx(string p0, string p1, string p2, int p3, string policyStr)
        {
            // Passes policyStr as the last native argument and returns the native bool converted
            // by the default marshalling.
            return EpDecryptFileEx(p0, p1, p2, p3, policyStr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string p0, string p1)
        {
            // Both strings go in as ANSI. The key text comes back through a native pointer and is
            // copied before return.
            IntPtr ret = EpGetEncryptSK(p0, p1);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string p0)
        {
            IntPtr ret = EpGetDecryptSK(p0);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string MakeMD5(string p0)
        {
            // Declared with a string return, so no pointer copy is needed here.
            return EPMakeMD5(p0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ReadSerialNo(string flag)
        {
            // The flag string selects what the native side reads. Its meaning is decided entirely
            // inside the library.
            IntPtr ret = EPReadSerialNo(flag);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ReadInfo(string flag)
        {
            IntPtr ret = EPReadInfo(flag);
            return Marshal.PtrToStringAnsi(ret);
        }

        /// <summary>
        /// Takes the first adapter reported as Ethernet whose description does not contain
        /// "Virtual". The match is case-sensitive. Each byte is written as uppercase hex without
        /// zero padding. For example, bytes 00 1A 2B 03 4C 5D give "0-1A-2B-3-4C-5D". With no
        /// matching adapter the result is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetMACAddr()
        {
            String oMAC = "";

            NetworkInterface oNic;
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                oNic = nic;
                if (oNic.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    if (oNic.Description.Contains("Virtual")) continue;
                    oMAC = "";
                    foreach (byte b in oNic.GetPhysicalAddress().GetAddressBytes())
                    {
                        oMAC += b.ToString("X") + "-";
                    }
                    // Removes the dash left after the last byte.
                    oMAC = oMAC.TrimEnd(new char[1] { '-' });
                    break;//读取第一个有效值地址后退出循环
                }
            }
            return oMAC;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetHardDiskID()
        {
            #region 加密取模块型号和序列号仅2个
            string strR = "";
            try
            {
                // Reads drive index 0. strR is assigned only after the whole concatenation
                // succeeds, so the result is either "model@serial@" or an empty string when any
                // exception is swallowed below.
                NorvoBex.HardDiskInfo Hard = NorvoBex.AtapiDevice.GetHddInfo(0);
                strR = Hard.ModuleNumber + "@" +  Hard.SerialNumber + "@";
            }
            catch (Exception e)
            {
            }

            return strR;
            #endregion
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCPUID()
        {
            try
            {
                string cpuID = "";
                // Queries WMI for Win32_Processor instances and keeps only the first one's
                // ProcessorID. An empty collection returns "". Any exception, including a null
                // property value, also returns "".
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                
                foreach (ManagementObject mo in moc)
                {
                    cpuID = mo.Properties["ProcessorID"].Value.ToString();
                    break;
                }
                return cpuID;
            }
            catch
            {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCurrentMachineKey()
        {
            // This opens the key for reading only. When the key is missing, the fingerprint is
            // empty rather than partial.
            RegistryKey root = Registry.ClassesRoot.OpenSubKey("\\System\\Setup", false);

            if (null != root)
            {
                // GetValue("default") reads a value literally named "default", not the unnamed
                // default value. When the subkey or value is missing, path stays null and adds
                // nothing after the final backslash.
                RegistryKey sourcePath = root.OpenSubKey("SourcePath", false);
                object path = null;
                if (null != sourcePath)
                    path = sourcePath.GetValue("default");
                // Joins five parts with backslashes: MAC, disk "model@serial@", processor ID,
                // archive serial number and the registry value. An empty part still leaves its
                // separator in place.
                string str = GetMACAddr() + "\\" + GetHardDiskID() + "\\" + GetCPUID() + "\\" + FileSealing.ArchiveFileBuilder.GetSerialNumber() + "\\" + path;
                // The steps below remove code points 0 to 8, 11, 12 and 14 to 49. The last range
                // also covers space, '-', '.', '/' and the digits '0' and '1', while tab, line
                // feed, carriage return, '@' and '\\' are kept. For example, "0-1A-2B" shrinks to
                // "A2B".
                str = str.Replace('\0'.ToString(), "");
                for (int i = 0; i <= 8; i++)
                {
                    str = str.Replace(((char)i).ToString(), "");
                }
                str = str.Replace('\u000B'.ToString(), "");
                str = str.Replace('\u000C'.ToString(), "");
                for (int i = 14; i <= 49; i++)
                {
                    str = str.Replace(((char)i).ToString(), "");
                }
                return str;
            }
            else
                return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptFileWithSK(string p0, string p1)
        {
            return EpEncryptFileWithSK(p0, p1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int EncryptStrEx(string decstr, string savefilename, string encstr)
        {
            // Returns the native int status. The StringBuilder overload of EncryptStrEx below is a
            // separate member and does not reach this export.
            return EpEncryptStrEx(decstr, savefilename, encstr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptStr(string p0, string p1)
        {
            IntPtr ret = EpEncryptStr(p0, p1);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DecryptEx(string filename, StringBuilder forstr)
        {
            // The StringBuilder is passed as a writable buffer. The native side writes into it,
            // and the text is copied back. The caller must give it enough capacity before the
            // call.
            IntPtr ret = EpDecryptEx(filename, forstr);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string Decrypt(string p0)
        {
            IntPtr ret = EpDecrypt(p0);
            return Marshal.PtrToStringAnsi(ret);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptDataWithSK(string incontent, string symmetryKeyBase64)
        {
            // The import returns a string, so, like EncryptFileWithSK, no pointer copy is done.
            return EpEncryptDataWithSK(incontent, symmetryKeyBase64);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DecryptData(string incontent, string symmetryKeyBase64)
        {
            // The base64 key is passed as ANSI text together with the input. The result pointer is
            // copied like the other pointer-returning exports.
            IntPtr ret = EpDecryptData(incontent, symmetryKeyBase64);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string HashFile(string p0)
        {
            // Returns the hash text produced by the library for the named file.
            IntPtr ret = EpHashFile(p0);
            return Marshal.PtrToStringAnsi(ret);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int Re_registCert(int p0, string p1)
        {
            return EpRe_registCert(p0, p1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ReleaseMemory()
        {
            // Strings already returned by the pointer-based wrappers are managed copies, so they
            // stay usable after this release call.
            EpReleaseMemory();
        }


        /// <summary>
        /// 加密字符串到用户证书
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="sb"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EncryptStrEx(string p1, string p2, StringBuilder sb)
        {
            // Always throws. Only the three-string overload returning int reaches the native
            // EpEncryptStrEx export.
            throw new NotSupportedException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string Encrypt(string p0, double p1)
        {
            // Always throws. No native export is bound for this signature.
            throw new NotSupportedException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsPersionalKey()
        {
            // Always throws, so callers cannot query this property through this bridge.
            throw new NotSupportedException();
        }



        #endregion

        #region 私有方法
        /// <summary>
        /// 日志操作
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void WriteLog(string msg)
        {
            // Chooses the Log folder beside the executable. If any step in the first block throws,
            // it falls back to the web application's /bin/Log folder. The day-stamped name uses
            // yyyyMMdd, so each calendar day gets its own name.
            string path = "";
            string filename = "";
            string fullpath = "";
            //确保路径正确
            try
            {
                LogPath = System.Windows.Forms.Application.StartupPath + "\\Log";
                path = LogPath;
                filename = string.Format("svsClient{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
                fullpath = path + "\\" + filename;
                // The day-stamped name is created as a directory, and the log file below is placed
                // inside a path built from it.
                if (!Directory.Exists(fullpath))
                    Directory.CreateDirectory(fullpath);
            }
            catch (Exception ex)
            {
                LogPath = HttpContext.Current.Server.MapPath("/bin/Log");
                path = LogPath;
                filename = string.Format("svsClient{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
                fullpath = path + "\\" + filename;
                if (!Directory.Exists(fullpath))
                    Directory.CreateDirectory(fullpath);
            }
            string pathLog = string.Format("svsClient{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
            string logfilePathname = fullpath;
            logfilePathname += "\\" + pathLog + "\\svsClient" +  "_绑定签名控件方法异常日志文件.log";

            FileStream file = null;
            try
            {
                // Opens in Append mode so earlier lines are kept. Any open or write failure is
                // swallowed, and the finally block closes the stream whenever it was opened.
                file = File.Open(logfilePathname, FileMode.Append, FileAccess.Write);
                var buffer = Encoding.UTF8.GetBytes(msg + "\r\n");//动态库产生的数据
                file.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
        }

        /// <summary>
        /// Also overwrites the shared LogPath field on each call, with the same desktop-then-web
        /// fallback as WriteLog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AppendLog(string msg)
        {
            //确保路径正确
            try
            {
                LogPath = System.Windows.Forms.Application.StartupPath + "\\Log";

                if (!Directory.Exists(LogPath))
                    Directory.CreateDirectory(LogPath);
            }
            catch (Exception ex)
            {
                LogPath = HttpContext.Current.Server.MapPath("/bin/Log");
                if (!Directory.Exists(LogPath))
                    Directory.CreateDirectory(LogPath);
            }



            // Every call appends to the same SvsDebugLogInfo.log file, not a per-day file.
            string logfilePathname = LogPath;
            logfilePathname += "\\SvsDebugLogInfo.log";

            // This method has no catch around the file work, so an open or write failure
            // propagates to the caller, for example to the CreateLastTBFile overloads.
            FileStream file = File.Open(logfilePathname, FileMode.Append, FileAccess.Write);
            // Each message is stored as UTF-8 followed by CRLF.
            var buffer = Encoding.UTF8.GetBytes(msg + "\r\n");//动态库产生的数据
            file.Write(buffer, 0, buffer.Length);
            file.Close();
        }
        #endregion

        #region NotImplementedException
        /// <summary>
        /// This member and the five that follow always throw NotSupportedException, so a caller
        /// must not use this bridge for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            throw new NotSupportedException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            throw new NotSupportedException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            throw new NotSupportedException();
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            throw new NotSupportedException();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string signStr, string p1, string p2)
        {
            throw new NotSupportedException();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Returns an empty builder rather than throwing. Callers get no script text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder js = new StringBuilder();

            return js;
        }

        /// <summary>
        /// The members from here to the end of the region return empty strings instead of throwing.
        /// A caller cannot tell an unsupported call from an empty answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string signStr, string p1, string p2)
        {
            return "";

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string signStr, Int16 p1)
        {
            return "";
        }


        /// <summary>
        /// The length argument is ignored, and the result is always empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }

        #endregion

        /// <summary>
        /// Ten-parameter binding to the same EpCreateLastTBFile entry point. The first
        /// CreateLastTBFile overload uses it for components below 8.0.0.5085.
        /// </summary>
        private class LastTbFileNative
        {
            [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCreateLastTBFile")]
            public static extern IntPtr EpCreateLastTBFile(string p0, string p1, string p2, int p3, int p4, string p5, string p6, string p7, string p8, string p9);
        }

        /// <summary>
        /// Same ten-parameter binding, used by the second CreateLastTBFile overload. Its signature
        /// matches LastTbFileNative exactly, so it sits in its own class.
        /// </summary>
        private class LastTbFileNativeAlt
        {
            [DllImport("AlvoRioCA.Dll", EntryPoint = "EpCreateLastTBFile")]
            public static extern IntPtr EpCreateLastTBFile(string p0, string p1, string p2, int p3, int p4, string p5, string p6, string p7, string p8, string p9);
        }

    }
}

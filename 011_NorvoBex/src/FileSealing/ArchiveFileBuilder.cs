#region

using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

#endregion

namespace FileSealing
{
    internal abstract partial class ArchiveFileBuilder : NorvoBex.CABase
    {
        /// <summary>
        /// Counter ticks per second, shared by every instance. Zero means it has not been queried
        /// yet; GetTimestamp fills it on its first call and GetElapsedSeconds divides by it.
        /// </summary>
        private static long performanceFrequency = 0;
        private string cachedMachineKey;

        #region 全局变量

        public static uint PrimaryProviderType;
        public static uint AesProviderType;

        public static uint ContextFlagsTwo;
        public static uint ProviderFlags;
        public static uint FallbackProviderType;

        public static uint HashAlgorithmId;
        public static uint KeyAlgorithmId;
        private string cachedKeyInfo;
        private string FieldSeparator;

        #endregion

        #region "Win32 API"
        /// <summary>
        /// The advapi32 imports below follow the CryptoAPI order: acquire a provider context,
        /// create a hash, feed data into it, derive a symmetric key from that hash, encrypt or
        /// decrypt, then destroy the key and hash before releasing the context.
        /// </summary>
        [DllImport("Kernel32.dll")]
        static extern bool QueryPerformanceCounter(ref long count); [DllImport("Kernel32.dll")]
        static extern bool QueryPerformanceFrequency(ref long count);
        /// <summary> 
        /// 释放hash对象所占用的内存
        /// </summary> 
        [DllImport("advapi32.dll")]
        public static extern bool CryptDestroyHash(
            IntPtr hHash);
        /// <summary>
        /// 取得密钥容器  
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool CryptAcquireContextW(
            ref IntPtr phProv,
            string pszContainer,
            string pszProvider,
            uint dwProvType,
            uint dwFlags);
        /// <summary>
        /// 创建一个与数据流相关的hash对象
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern bool CryptCreateHash(
            IntPtr hProv,
            uint Algid,
            uint hKey,
            uint dwFlags,
            ref IntPtr phHash);
        /// <summary>
        /// 将源数据的hash添加到Hash对象中
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern bool CryptHashData(
            IntPtr hHash,
            byte[] pbData,
            uint dwDataLen,
            uint dwFlags);
        /// <summary>
        /// 根据一个用作数据key的基数hash产生一个对称密钥
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern bool CryptDeriveKey(
            IntPtr hProv,
            uint Algid,
            IntPtr hBaseData,
            uint dwFlags,
            ref IntPtr phKey);
        /// <summary>
        /// 加密
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptEncrypt(
            IntPtr hKey,
            IntPtr hHash,
            bool Final,
            int dwFlags,
            byte[] pbData,
            ref int pdwDataLen,
            int dwBufLen);
        /// <summary>
        /// 解密
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptDecrypt(
            IntPtr hKey,
            IntPtr hHash,
            bool Final,
            int dwFlags,
            byte[] pbData,
            ref int pdwDataLen);
        /// <summary>
        /// Frees a key from CryptDeriveKey. It should be called before the owning context is
        /// released.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern bool CryptDestroyKey(
            IntPtr hKey);
        /// <summary>
        /// Releases the provider context from CryptAcquireContextW. It comes last, after every key
        /// and hash made from it has been destroyed.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern uint CryptReleaseContext(
            IntPtr hProv,
            uint dwFlags);
        /// <summary>
        /// Each ZKeyDriver entry takes a PIN buffer and its byte length and returns a native
        /// pointer, which the caller must convert into managed data.
        /// </summary>
        [DllImport("ZKeyDriver.Dll")]
        public static extern IntPtr XSKeyReadSerial(Byte[] pin, int pinLen);
        [DllImport("ZKeyDriver.Dll")]
        public static extern IntPtr XSKeyReadKeyInfo(Byte[] pin, int pinLen);
        [DllImport("ZKeyDriver.Dll")]
        public static extern IntPtr XSKeyReadSealData(Byte[] pin, int pinLen);
        /// <summary>
        /// 获取网卡的MAC地址
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override String GetMACAddr()
        {
            // Any WMI failure returns the same fallback string that GetHardDiskID and GetCPUID
            // use, so the machine key still gets a fixed piece in that position.
            try
            {
                String sMACAddress = "";//网卡地址
                ManagementClass mc;
                mc = new ManagementClass(StringTable.StringTable.GetString(0));
                ManagementObjectCollection moc2 = mc.GetInstances();//网卡

                foreach (ManagementObject mo in moc2)
                {
                    // Unboxing a missing value throws. The catch then returns the fallback for the
                    // whole method, even if a later adapter would have matched.
                    if ((bool)mo[StringTable.StringTable.GetString(70)])
                    {
                        // The first adapter that passes the flag check wins. Its address text is
                        // normalised by replacing one substring with another before the loop
                        // stops.
                        sMACAddress = mo[StringTable.StringTable.GetString(92)].ToString().Replace(StringTable.StringTable.GetString(116), StringTable.StringTable.GetString(122));//MAC地址
                        break;
                    }
                }
                // Stays empty when no adapter passes the check.
                return sMACAddress;
            }
            catch
            {
                return StringTable.StringTable.GetString(128);
            }
        }
        /// <summary>
        /// 获取序列号
        /// </summary> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static String GetSerialNumber()
        {
            try
            {
                ManagementClass mc;
                // Only the first instance is read, because of the break below. No instances or any
                // exception gives an empty string rather than the shared fallback.
                mc = new ManagementClass(StringTable.StringTable.GetString(144));
                ManagementObjectCollection moc2 = mc.GetInstances();

                String CpuSerialNumber = "";

                foreach (ManagementObject mo in moc2)
                {
                    CpuSerialNumber = mo[StringTable.StringTable.GetString(178)].ToString();
                    break;
                }
                return CpuSerialNumber;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 获取硬盘ID 
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override String GetHardDiskID()
        {
            try
            {
                ManagementClass mc;
                mc = new ManagementClass(StringTable.StringTable.GetString(206));
                ManagementObjectCollection moc = mc.GetInstances();//硬盘
                string str = "";
                // There is no break here, so with several instances the value from the last one
                // enumerated is returned. A null property value gives null, which adds nothing to
                // the machine key.
                foreach (ManagementObject mo in moc)
                {
                    str = (string)mo.Properties[StringTable.StringTable.GetString(178)].Value;
                }
                return str;
            }
            catch
            {
                return StringTable.StringTable.GetString(128);
            }
        }
        /// <summary>
        /// 获取当前cpu的ID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override String GetCPUID()
        {
            try
            {
                string cpuInfo = "";// cpu序列号
                ManagementClass mc;
                mc = new ManagementClass(StringTable.StringTable.GetString(240));
                ManagementObjectCollection moc = mc.GetInstances();//CPU序列号

                foreach (ManagementObject mo in moc)
                {
                    // If the property value is null, ToString throws, and the catch returns the
                    // fallback. As with the disk loop, the last instance wins.
                    cpuInfo = mo.Properties[StringTable.StringTable.GetString(274)].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return StringTable.StringTable.GetString(128);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCurrentMachineKey()
        {
            // The key is opened read-only, so the process needs only read access to this part of
            // HKEY_CLASSES_ROOT.
            RegistryKey rg = Registry.ClassesRoot.OpenSubKey(StringTable.StringTable.GetString(300), false);
            // If either registry key is missing, GUIDObj stays null. String concatenation turns
            // null into empty text, so the last piece of the key is then blank.
            RegistryKey rgSub = rg == null ? null : rg.OpenSubKey(StringTable.StringTable.GetString(314), false);
            Object GUIDObj = null;
            if (rgSub != null) GUIDObj = rgSub.GetValue(StringTable.StringTable.GetString(394));

            // Joins the MAC, disk, CPU and serial values and the registry value with the same
            // separator. A failed lookup contributes either the fallback text or an empty string,
            // so the field count is unchanged.
            string str = GetMACAddr() + StringTable.StringTable.GetString(404) + GetHardDiskID() + StringTable.StringTable.GetString(404) + GetCPUID() + StringTable.StringTable.GetString(404) + GetSerialNumber() + StringTable.StringTable.GetString(404) + GUIDObj;

            str = str.Replace(((char)0).ToString(), "");
            // This loop and the following lines strip every character below '0' (48) except tab,
            // line feed and carriage return. Space and punctuation such as '-', ':' and '.' are
            // removed too. For example, "00-1A:2B" becomes "001A2B".
            for (int i = 0; i <= 8; i++)
            {
                str = str.Replace(((char)i).ToString(), "");
            }
            str = str.Replace(((char)0xB).ToString(), "");
            str = str.Replace(((char)0xC).ToString(), "");

            for (int i = 0xE; i < 48; i++)
            {
                str = str.Replace(((char)i).ToString(), "");
            }

            return str;
        }
        #endregion

        #region 一些公共方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Int64 GetTimestamp()
        {
            Int64 Time = 0;
            // The frequency is fetched once and cached in the shared static. The value returned is
            // raw counter ticks, not seconds.
            if (performanceFrequency == 0)
                QueryPerformanceFrequency(ref performanceFrequency);
            QueryPerformanceCounter(ref Time);
            return Time;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Double GetElapsedSeconds(Int64 Time)
        {
            // Ticks since the given timestamp, converted to seconds with the cached frequency. For
            // example, 30,000,000 ticks at 10,000,000 per second gives 3.0.
            Int64 start = 0;
            QueryPerformanceCounter(ref start);
            Int64 v = start - Time;
            // GetTimestamp must have run at least once in the process. Otherwise the frequency is
            // still zero and the double division yields infinity or NaN instead of throwing.
            return (Double)v / (Double)performanceFrequency;
        }

        #endregion

    }
}

/*
 * Reads a Base64 string of a binary-serialized string list from the first command-line argument,
 * hashes the file named by its first entry with SHA-1, and writes the hex digest to 哈希文件.txt
 * beside the executable. Deserialize limits the payload to string-list types through
 * StringListBinder. Every failure path logs through WriteLog and ends the process with an exit
 * code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace MideVan.ComputeSHA1
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// 
        /// 0 成功
        /// 1 失败
        /// 2 Deserialize 失败
        /// 3 参数不正确
        /// </summary>
        static int exitCode = 0;
        /// <summary>
        /// Stays empty until WriteLog's first call picks a path, and is set back to empty when a
        /// write fails so that the next call builds a new path.
        /// </summary>
        static string str日志文件 = string.Empty;


        [STAThread]
        static void Main(string[] args)
        {
            exitCode = 0;


            if (args.Length == 0)
            {
                exitCode = 1;
                WriteLog(MethodBase.GetCurrentMethod().Name, "没有参数");
                // Environment.Exit ends the process here, so args[0] below is only read when at
                // least one argument exists.
                Environment.Exit(exitCode);
            }
            // Deserialize exits with code 2 on bad Base64 or a refused type. An empty argument
            // comes back as null and leads to code 3.
            List<string> lstFileName = Deserialize<List<string>>(args[0]);
            if (lstFileName == null || lstFileName.Count == 0)
            {
                exitCode = 3;
                WriteLog(MethodBase.GetCurrentMethod().Name, "参数不正确");
                Environment.Exit(exitCode);
            }

            try
            {
                // Only the first entry is hashed. If it names no existing file, the result is an
                // empty string and an empty hash file is still written.
                string strSHA1 = ComputeSHA1(lstFileName[0]);
                string strPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "哈希文件.txt");

                if (File.Exists(strPath))
                {
                    // Clearing the attributes lets a read-only file be deleted. Deleting first
                    // means AppendAllText leaves only the new digest.
                    File.SetAttributes(strPath, FileAttributes.Normal);
                    File.Delete(strPath);
                }

                File.AppendAllText(strPath, strSHA1);
            }
            catch (Exception e)
            {
                exitCode = 1;
                WriteLog("ComputeSHA1", e.Message);
            }
            Environment.Exit(exitCode);
        }

        /// <summary>
        /// 计算指定文件的SHA1值
        /// </summary>
        /// <param name="fileName">指定的程序全路径</param>
        /// <returns>SHA1值</returns>
        public static string ComputeSHA1(string fileName)
        {
            string result = string.Empty;
            if (File.Exists(fileName))
            {
                SHA1CryptoServiceProvider sha1Provider = new SHA1CryptoServiceProvider();
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    byte[] b = sha1Provider.ComputeHash(fileStream);
                    sha1Provider.Clear();
                    // BitConverter gives uppercase byte pairs joined by dashes, so "A9-4A-…"
                    // becomes "A94A…". The 20 bytes of a SHA-1 hash give 40 characters.
                    result = BitConverter.ToString(b);
                    result = result.Replace("-", "");
                }
            }
            return result;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T">返回的类型</typeparam>
        /// <param name="str">Base64 格式的转化后的 string</param>
        static T Deserialize<T>(string str)
        {
            T t;
            t = default(T);
            if (string.IsNullOrEmpty(str))
            {
                return t;
            }

            try
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Binder = new StringListBinder();
                byte[] mem = Convert.FromBase64String(str);
                MemoryStream memoryStream = new MemoryStream(mem);
                // A payload that deserializes to an allowed type other than T, such as a lone
                // string, fails this cast and is caught like any other failure.
                t = (T)binaryFormatter.Deserialize(memoryStream);
                memoryStream.Close();
            }
            catch (Exception ex)
            {
                exitCode = 2;
                WriteLog(MethodBase.GetCurrentMethod().Name, ex.Message + Environment.NewLine + ex.StackTrace);
                Environment.Exit(exitCode);
            }
            return t;
        }

        /// <summary>
        /// 只允许反序列化字符串列表
        /// </summary>
        sealed class StringListBinder : SerializationBinder
        {
            static readonly Type[] allowedTypes = { typeof(List<string>), typeof(string), typeof(string[]) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in allowedTypes)
                {
                    // Only the type name is compared and the assembly name is ignored. The name
                    // must equal FullName exactly, including the assembly-qualified generic
                    // argument of List<string>.
                    if (type.FullName == typeName)
                    {
                        return type;
                    }
                }
                throw new SerializationException("不允许的类型: " + typeName);
            }
        }

        /// <summary>
        /// 创建和写入日志
        /// </summary>
        /// <param name="str日志内容"></param>
        static void WriteLog(string logType, string str日志内容)
        {
            // The path is chosen once per process, using the start time to the second, so every
            // later entry goes to the same file.
            if (str日志文件.Length == 0)
            {
                var str日志目录 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logs\\";
                if (!Directory.Exists(str日志目录))
                {
                    Directory.CreateDirectory(str日志目录);
                }
                else
                {

                    // Old logs are pruned only when the Logs directory already existed.
                    Deletelogs(str日志目录);
                }

                str日志文件 = Path.Combine(str日志目录, string.Format("{0}.log", DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒")));
            }
            try
            {
                File.AppendAllText(str日志文件, DateTime.Now.ToString() + " " + logType + ":" + str日志内容 + Environment.NewLine);
            }
            catch
            {
                str日志文件 = string.Empty;
            }
        }



        /// <summary>
        /// 删除指定目录Day天以前的日志文件
        /// </summary>
        /// <param name="LogPath">目录</param>
        /// <param name="Day">天数</param>
        static void Deletelogs(string LogPath, int Day = 20)
        {
            if (!Directory.Exists(LogPath))
                return;
            DirectoryInfo theFolder = new DirectoryInfo(LogPath);
            // With the default of 20 days, a log last written 21 days ago falls before the cutoff
            // and is deleted, while one written 19 days ago stays.
            DateTime dtNow = DateTime.Now.AddDays(-Day);
            foreach (FileInfo file in theFolder.GetFiles("*.log"))
            {

                if (file.LastWriteTime < dtNow)
                {
                    try
                    {
                        // Delete errors are ignored so that a locked log does not stop logging.
                        file.Delete();
                    }
                    catch (Exception)
                    {
                    }
                }


            }
        }

    }
}

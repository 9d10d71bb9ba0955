using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Security.Tests
{
    public class ComputeSHA1Tests
    {
        static string CopyExe()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sha1-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MideVan.ComputeSHA1.exe");
            string exe = Path.Combine(dir, "MideVan.ComputeSHA1.exe");
            File.Copy(src, exe);
            return exe;
        }

        static int Run(string exe, params string[] args)
        {
            bool mono = Type.GetType("Mono.Runtime") != null;
            string line = string.Join(" ", args);
            var psi = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + line : line)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
            };
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit(60000);
                return p.ExitCode;
            }
        }

        static string Argument(object value)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, value);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void WritesSha1OfFirstFileBesideExe()
        {
            string exe = CopyExe();
            string file = Path.Combine(Path.GetDirectoryName(exe), "input.bin");
            File.WriteAllBytes(file, Encoding.UTF8.GetBytes("hello world"));
            string expected;
            using (var sha = SHA1.Create())
                expected = BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(file))).Replace("-", "");

            Assert.Equal(0, Run(exe, Argument(new List<string> { file, "/not/hashed" })));
            string hash = File.ReadAllText(Path.Combine(Path.GetDirectoryName(exe), "哈希文件.txt"));
            Assert.Equal(expected, hash);
            Assert.Equal(40, hash.Length);
        }

        [Fact]
        public void ErrorPathsGiveTheirExitCodes()
        {
            string exe = CopyExe();
            Assert.Equal(1, Run(exe));
            Assert.Equal(2, Run(exe, Argument(new List<int> { 1, 2 })));
            Assert.Equal(2, Run(exe, "bm90LWEtbGlzdA=="));
            Assert.Equal(3, Run(exe, Argument(new List<string>())));
        }
    }
}

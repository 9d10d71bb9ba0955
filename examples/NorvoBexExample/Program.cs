using System;
using System.IO;
using NorvoBex;

namespace NorvoBexExample
{
    /// <summary>
    /// Does a page host's part for the NorvoBex library: picks a provider through AlvoRioCA, prints
    /// its ProgIDs and page script, then builds a ZB package from the file named on the command line.
    /// Usage: NorvoBexExample &lt;file&gt; [caType]   (the package is written to &lt;file&gt;.zb)
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: NorvoBexExample <file> [caType]");
                return 2;
            }
            int caType = args.Length > 1 ? int.Parse(args[1]) : 85;

            // The provider is only picked, not initialised: its CAInit would start the CA's client component.
            CABase ca = AlvoRioCA.GetCAInstance(caType);
            if (ca == null)
            {
                Console.Error.WriteLine("no provider for type " + caType);
                return 1;
            }
            Console.WriteLine("provider: " + ca.GetType().FullName);
            Console.WriteLine("ProgIDs: " + string.Join(", ", ca.GetProgID()));
            Console.WriteLine("page script:");
            Console.WriteLine(ca.EpClientJS());
            Console.WriteLine(ca.EpClientObj());

            // The signature value and the signer's details come from the CA client on the page; fixed here.
            string package = args[0] + ".zb";
            int result = AlvoRioCA.EpCreateZBFile(args[0], package, Guid.NewGuid().ToString(), "signer-cert", "signed-data",
                "", "0123ABCD", "", 0, "SHA1", "Example Org", "91000000", DateTime.Today.ToString("yyyyMMdd"), DateTime.Today.AddYears(1).ToString("yyyyMMdd"));
            Console.WriteLine("EpCreateZBFile: " + result + (result == 1 ? " -> " + package + " (" + new FileInfo(package).Length + " bytes)" : ""));
            return result == 1 ? 0 : 1;
        }
    }
}

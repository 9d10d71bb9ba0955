using System;
using System.Text;

namespace ServiceClientsHost
{
    /// <summary>
    /// Does a desktop host's part for NorvoBex's server-side checks: the providers that load a vendor
    /// DLL by path look for it beside the host (Application.StartupPath), and the settings
    /// (HaubenCaServer, ahscaWSUrl) come from the host's ServiceClientsHost.exe.config.
    /// Usage: ServiceClientsHost verify &lt;caType&gt; &lt;orgData&gt; &lt;cert&gt; &lt;signature&gt;
    ///        ServiceClientsHost envelope &lt;caType&gt; &lt;data&gt; &lt;certFile&gt;
    ///        ServiceClientsHost query &lt;deviceno&gt; &lt;cerdn&gt; &lt;company&gt;
    /// A provider is only picked for envelope, not initialised: its CAInit would start the CA's client component.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length == 5 && args[0] == "verify")
            {
                Console.WriteLine(AlvoRioCA.EpDataVerify(int.Parse(args[1]), args[2], args[3], args[4]));
                return 0;
            }
            if (args.Length == 4 && args[0] == "envelope")
            {
                Console.WriteLine(AlvoRioCA.GetCAInstance(int.Parse(args[1])).GetEncryptSK(args[2], args[3]));
                return 0;
            }
            if (args.Length == 4 && args[0] == "query")
            {
                Console.WriteLine(new NorvoBex.RecordQuery.RecordQueryClient().QueryRecord(args[1], args[2], args[3]));
                return 0;
            }
            Console.Error.WriteLine("usage: ServiceClientsHost verify <caType> <orgData> <cert> <signature> | envelope <caType> <data> <certFile> | query <deviceno> <cerdn> <company>");
            return 2;
        }
    }
}

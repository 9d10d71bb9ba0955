// Stand-in for the remote services that 011_NorvoBex's clients call; see StandInServer.cs.
// Usage: mono ServiceStandIn.exe [port] [folder of registered certificates (*.cer, DER or Base64)]
// With no console input (started in the background) it runs until its process is ended.
// Without a port on the command line, the "port" setting of ServiceStandIn.exe.config is used.
using System;
using System.Configuration;

namespace ServiceStandIn
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			int port = Convert.ToInt32(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["port"]);
			using (StandInServer server = new StandInServer(port))
			{
				if (args.Length > 1)
				{
					server.RegisterFolder(args[1]);
				}
				server.Start();
				Console.WriteLine("Service stand-in listening on http://127.0.0.1:" + port + "/ ; Enter stops it.");
				if (Console.ReadLine() == null)
				{
					// No console input (started in the background): run until the process is ended.
					System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
				}
			}
			return 0;
		}
	}
}

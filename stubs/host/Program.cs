// Stand-in for IIS for running the project on this machine (Mono 6.8; xsp4 crashes here).
// Usage: mono web/bin/host.exe <port> [webroot]   (webroot defaults to the folder above this exe's folder)
using System;
using System.IO;
using System.Web.Hosting;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono host.exe <port> [webroot]");
                return 2;
            }
            string exeDir = Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location));
            string webroot = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(exeDir, ".."));
            // The new domain loads Host.Worker from webroot/bin, so host.exe must live there.
            // ASP.NET unloads its domain when bin/ or web.config changes (as IIS recycles the app):
            // Run then fails with AppDomainUnloadedException and we start a fresh domain.
            for (bool first = true; ; first = false)
            {
                try
                {
                    var worker = (Worker)ApplicationHost.CreateApplicationHost(typeof(Worker), "/", webroot);
                    worker.Run(port, first); // blocks while the domain lives
                }
                catch (AppDomainUnloadedException)
                {
                }
                Console.Error.WriteLine("application domain unloaded; restarting");
            }
        }
    }
}

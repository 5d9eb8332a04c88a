// Stand-in for the data portal and the update and download sites: starts PortalServer on
// 127.0.0.1 and runs until it is stopped.
//   Portal.exe --port 5080 --accounts accounts.json --received received/ [--versions versions.txt --site site/]
using System;
using System.Collections.Generic;
using System.Threading;

namespace Portal
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) options[args[i].TrimStart('-')] = args[i + 1];
            options.TryGetValue("versions", out string versions);
            options.TryGetValue("site", out string site);
            var server = new PortalServer(int.Parse(options["port"]), options["accounts"], options["received"], versions, site);
            server.Start();
            Console.WriteLine($"Portal stand-in on http://127.0.0.1:{options["port"]}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
